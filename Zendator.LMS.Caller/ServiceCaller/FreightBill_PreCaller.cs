/*
 * Client-side proxy for the freight pre-bill service. The class implements the same interface as
 * the remote contract, and the base class gets its remote channel through the CreateClient
 * override, which CreateSubClient builds from the endpoint name and config file set in the
 * constructor. The three pre-bill methods declared here answer locally with fixed values and send
 * nothing over that channel.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data.Common;

namespace Zendator.LMS.ServiceCaller
{
    public class FreightBill_PreCaller : BaseWCFService<FreightBill_PreInfo>, IFreightBill_PreService
    {
        public FreightBill_PreCaller()
        {
            // Both fields are set in the constructor body, which runs after the base constructor,
            // so CreateSubClient can read them only once construction has finished.
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightBill_PreService";
        }

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<FreightBill_PreInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        /// <summary>
        /// 创建子类特有的Client
        /// </summary>
        /// <returns></returns>
        private IFreightBill_PreService CreateSubClient()
        {
            CustomClientChannel<IFreightBill_PreService> ms = new CustomClientChannel<IFreightBill_PreService>(this.endpointConfigurationName, this.configurationPath);
            return ms.CreateChannel();
        }


        /// <summary>
        /// Returns an empty string whatever obj and dict contain, including null.
        /// </summary>
        public string PreBillInsert(FreightBill_PreInfo obj, Dictionary<string, string> dict)
        {
            string strReturn = "";
         
            return strReturn;
        }

        public bool PreBillUpdate(FreightBill_PreInfo info)
        {
            bool bResult = true;
            
            return bResult;
        }

        /// <summary>
        /// Returns 0 for any billid and BID.
        /// </summary>
        public int PreBillDelete(string billid, string BID)
        {
            int iResult = 0;
           
            return iResult;
        }

    }
}
