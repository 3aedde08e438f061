/*
 * Client-side proxy that forwards organizational-unit operations to a remote WCF service exposing
 * IOUService. The constructor sets the endpoint name and configuration file, and CreateSubClient
 * builds a new typed channel from those two fields. Every public method opens its own channel,
 * runs the matching remote operation inside the Using extension on the channel's
 * ICommunicationObject, and copies the reply out through a captured local. No channel is kept
 * between calls, so the only state the methods share is the two configuration fields.
 */
using System.Collections.Generic;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace MELNEMEX.Security.ServiceCaller
{ 
	public class OUCaller : BaseWCFService<OUInfo>, IOUService
	{
		/// <summary>
		/// CreateSubClient reads both fields on every call, so they must be set here before any
		/// operation runs.
		/// </summary>
		public OUCaller()
        {
            this.configurationPath = "BaseWcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOUService";
        }

        /// <summary>
        /// Overrides the base hook so that base-class operations asking for a client get the same
        /// IOUService channel; returning it as IBaseService&lt;OUInfo&gt; compiles only because
        /// IOUService converts to that interface.
        /// </summary>
        protected override IBaseService<OUInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// A new channel is built on every call and is not cached, so each operation works on a
        /// proxy that no other call shares.
        /// </summary>
        IOUService CreateSubClient()
        {
            CustomClientChannel<IOUService> client = new CustomClientChannel<IOUService>(endpointConfigurationName, configurationPath);
            IOUService service = client.CreateChannel();
            return service;
        }

        public void AddUser(int userID, int ouID)
        {
            // The proxy is cast to ICommunicationObject because Using is called on that interface
            // rather than on IOUService; the lambda ignores its client parameter and calls the
            // captured service instead.
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                service.AddUser(userID, ouID);
            });

        }

        public List<OUInfo> GetOUsByRole(int roleID)
        {
            // Starts as an empty list, so the caller gets an empty list rather than null if the
            // lambda never assigns result; once assigned, whatever the service returned is passed
            // back unchanged.
            List<OUInfo> result = new List<OUInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetOUsByRole(roleID);
            });
            return result;
        }

        public List<OUInfo> GetOUsByUser(int userID)
        {
            List<OUInfo> result = new List<OUInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetOUsByUser(userID);
            });
            return result;
        }

        public bool OUInRole(int ouID, string roleName)
        {
            // Defaults to false, which is what the caller sees unless the remote answer is
            // assigned inside the lambda.
            bool result = false;
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.OUInRole(ouID, roleName);
            });
            return result;
        }

        public void RemoveUser(int userID, int ouID)
        {
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                service.RemoveUser(userID, ouID);
            });
        }

        public List<OUNodeInfo> GetTree()
        {
            List<OUNodeInfo> result = new List<OUNodeInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetTree();
            });
            return result;
        }

        public List<OUNodeInfo> GetTreeByID(int mainOUID)
        {
            List<OUNodeInfo> result = new List<OUNodeInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetTreeByID(mainOUID);
            });
            return result;
        }

        public OUInfo GetTopGroup()
        {
            // Stays null unless the lambda assigns the service's reply, so callers must handle a
            // null OUInfo.
            OUInfo result = null;
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetTopGroup();
            });
            return result;
        }

        public List<OUInfo> GetAllCompany()
        {
            List<OUInfo> result = new List<OUInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetAllCompany();
            });
            return result;
        }

        public List<OUInfo> GetGroupCompany()
        {
            List<OUInfo> result = new List<OUInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetGroupCompany();
            });
            return result;
        }

        public List<OUNodeInfo> GetGroupCompanyTree()
        {
            List<OUNodeInfo> result = new List<OUNodeInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetGroupCompanyTree();
            });
            return result;
        }

        public OUInfo FindByName(string name)
        {
            OUInfo result = null;
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.FindByName(name);
            });
            return result;
        }

        /// <summary>
        /// Unlike the other methods, the id is typed as object and is handed to the service as it
        /// is.
        /// </summary>
        public bool SetDeletedFlag(object id)
        {
            bool result = false;
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.SetDeletedFlag(id);
            });
            return result;
        }

        public List<OUInfo> GetAllOUsByParent(int parentId)
        {
            List<OUInfo> result = new List<OUInfo>();
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetAllOUsByParent(parentId);
            });
            return result;
        }

        public string GetName(int id)
        {
            string result = "";
            IOUService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetName(id);
            });
            return result;
        }
	}
}
