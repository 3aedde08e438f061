/*
 * Client proxy for the remote operation-log settings service, built the same way as the
 * organizational-unit caller. The constructor fixes the endpoint name and configuration file,
 * CreateSubClient opens a new IOperationLogSettingService channel on each call, and each method
 * runs one remote call inside Using and returns the reply through a captured local.
 */
using System.Collections.Generic;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace MELNEMEX.Security.ServiceCaller
{ 
	public class OperationLogSettingCaller : BaseWCFService<OperationLogSettingInfo>, IOperationLogSettingService
	{
		public OperationLogSettingCaller()
        {
            this.configurationPath = "BaseWcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOperationLogSettingService";
        }

        /// <summary>
        /// Lets base-class operations obtain the same channel type, returned as
        /// IBaseService&lt;OperationLogSettingInfo&gt;.
        /// </summary>
        protected override IBaseService<OperationLogSettingInfo> CreateClient()
        {
            return CreateSubClient();
        }

        IOperationLogSettingService CreateSubClient()
        {
            CustomClientChannel<IOperationLogSettingService> client = new CustomClientChannel<IOperationLogSettingService>(endpointConfigurationName, configurationPath);
            IOperationLogSettingService service = client.CreateChannel();
            return service;
        }

        public bool IsTableNeedtoLog(string tablename)
        {
            // Remains false unless the remote answer is assigned inside the lambda.
            bool result = false;
            IOperationLogSettingService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.IsTableNeedtoLog(tablename);
            });
            return result;
        }

        public OperationLogSettingInfo FindByTableName(string tablename)
        {
            // Stays null unless the lambda assigns the service's reply.
            OperationLogSettingInfo result = null;
            IOperationLogSettingService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.FindByTableName(tablename);
            });
            return result;
        }

        public List<string> GetTableNames()
        {
            // Starts empty so callers never get null when the lambda does not assign a reply.
            List<string> result = new List<string>();
            IOperationLogSettingService service = CreateSubClient();
            ((System.ServiceModel.ICommunicationObject)service).Using(client =>
            {
                result = service.GetTableNames();
            });
            return result;
        }
	}
}
