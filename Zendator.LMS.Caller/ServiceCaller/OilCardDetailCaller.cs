/*
 * Client-side proxy for the oil card detail service. Inherited operations go through the channel
 * that CreateClient builds from the constructor's endpoint settings. The three oil card methods
 * declared in the region below return fixed values locally and send none of their arguments over
 * that channel.
 */
using System.Collections.Generic;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class OilCardDetailCaller : BaseWCFService<OilCardDetailInfo>, IOilCardDetailService
    {
        public OilCardDetailCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IOilCardDetailService";
        }

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<OilCardDetailInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        /// <summary>
        /// 创建子类特有的Client
        /// </summary>
        /// <returns></returns>
        private IOilCardDetailService CreateSubClient()
        {
            // Reads both constructor fields, so it needs construction to have finished.
            CustomClientChannel<IOilCardDetailService> ms = new CustomClientChannel<IOilCardDetailService>(this.endpointConfigurationName, this.configurationPath);
            return ms.CreateChannel();
        }

        #region 方法保存操作

        /// <summary>
        /// 油卡操作
        /// </summary>
        /// <param name="info"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public int OilCardManage(OilCardDetailInfo info, int type)
        {
            // Returns 0 for every type value, so callers cannot tell one type of operation from
            // another by the result, and info is not read.
            int iResult = 0;

            return iResult;
        }

        public bool OilCardCZ(string Oildid)
        {
            // Returns true for any Oildid, null or empty included.
            bool bResult = true;
            return bResult;

        }

        /// <summary>
        /// 积分兑换
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public string IntegralDH(Dictionary<string, string> dict)
        {
            // Returns an empty string whatever dict holds. No keys are read, so a null or empty
            // dict gives the same result.
            string strReturn = "";

            return strReturn;
        }
        #endregion
    }
}
