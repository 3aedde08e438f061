/*
 * Client for the no-card transfer bill service. The constructor records the config file and
 * endpoint name, and CreateClient obtains a fresh channel through CreateSubClient. The query, add,
 * renumber and manual-issue methods below return fixed values without using that channel, so
 * callers get null or empty strings back.
 */
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.ServiceModel;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class TransAcountNoCardCaller : BaseWCFService<TransAcountNoCardInfo>, ITransAcountNoCardService
    {
        public TransAcountNoCardCaller()
        {
		    configurationPath = "WcfConfig.config";
		    endpointConfigurationName = "WSHttpBinding_ITransAcountNoCardService";
        }
    	protected override IBaseService<TransAcountNoCardInfo> CreateClient()
        {
        return this.CreateSubClient();
        }
        #region 代码生成-以下内容为UI自动生成

        private Zendator.LMS.Facade.ITransAcountNoCardService CreateSubClient()
        {
        	// A new channel is built per call, and none of the transfer bill methods in this class
        	// calls it.
        	CustomClientChannel<Zendator.LMS.Facade.ITransAcountNoCardService> channel = new CustomClientChannel<Zendator.LMS.Facade.ITransAcountNoCardService>(endpointConfigurationName,configurationPath);
        	return channel.CreateChannel();
        }
        #endregion

        /// <summary>
        /// 查询转账单信息
        /// </summary>
        /// <param name="strAccountName">寄款人户名</param>
        /// <param name="strAccountID">寄款人账号</param>
        /// <param name="strBankName">银行信息</param>
        /// <param name="strState">转账单状态</param>
        /// <returns></returns>
        public DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName, string strState)
        {
            // Returns null rather than an empty table, so a caller that reads rows or columns must
            // check for null first; strID and the filter strings have no effect.
            return null;
        }
 
        /// <summary>
        /// 添加转账单信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="list"></param>
        public string AddTransBill(TransAcountNoCardInfo info, FreightEventInfo evenInfo, List<TransAcountDetailInfo> list, string strWXFailedIDs = null)
        {
            // strWXFailedIDs is optional and defaults to null; for every combination of arguments,
            // including an empty or null list, the method returns an empty string.
            return "";
        }
 
        /// <summary>
        ///  换单号
        /// </summary>
        /// <param name="info"></param>
        /// <param name="oldTransBillCode"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list, FreightEventInfo evenInfo)
        {
            // Returns an empty string whatever the old bill code or detail list is.
            return "";
        }
 
        /// <summary>
        ///  手动出票
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string HandPutOutTransBillCode(TransAcountNoCardInfo info, FreightEventInfo evenInfo)
        {
            // Returns an empty string for any info and event info.
            return "";
        }
    }
}
