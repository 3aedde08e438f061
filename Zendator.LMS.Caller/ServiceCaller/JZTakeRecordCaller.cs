/*
 * Client-side proxy for the JZTakeRecord service. CreateClient gives the base class a channel
 * built from the endpoint settings in the constructor. The two record methods declared here return
 * true locally without using that channel.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class JZTakeRecordCaller : BaseWCFService<JZTakeRecordInfo>,IJZTakeRecordService
	{
		public JZTakeRecordCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IJZTakeRecordService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<JZTakeRecordInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IJZTakeRecordService CreateSubClient()
		{
            CustomClientChannel<IJZTakeRecordService> ms = new CustomClientChannel<IJZTakeRecordService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}

        /// <summary>
        /// Returns true without using the transaction, so nothing is enlisted in tran, committed or
        /// rolled back here; tran remains owned by the caller.
        /// </summary>
        public bool AddJZRecordItems(string BillPKIDS, JZTakeRecordInfo info, DbTransaction tran)
        {
            bool bResult = true;
            
            return bResult;
        }

       /// <summary>
       /// Returns true for any ids, eventinfo, opertype and fullname, including null or empty
       /// strings.
       /// </summary>
       public bool JZRecordUpdate(string ids, FreightEventInfo eventinfo, string opertype, string fullname)
        {
            bool bResult = true;
            return bResult;
		}
	}
}
