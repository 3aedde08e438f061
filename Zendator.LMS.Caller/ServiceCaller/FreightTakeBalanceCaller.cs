/*
 * Provides the remote caller for the take-balance contract and builds its channel from a fixed
 * configuration file and endpoint name. Its contract operations, such as TakeManage, FreightBack
 * and SendSMS, answer with constants and do not use the channel.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class FreightTakeBalanceCaller : BaseWCFService<FreightTakeBalanceInfo>, MELNEMEX.Framework.ControlUtil.Facade.IBaseService<FreightTakeBalanceInfo>, Zendator.LMS.Facade.IFreightTakeBalanceService
    {
        public FreightTakeBalanceCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IFreightTakeBalanceService";
        }

        #region 基类抽象方法的重写
        /// <summary>
        /// Returns the channel from CreateSubClient through the base interface type, which
        /// IFreightTakeBalanceService extends.
        /// </summary>
        protected override IBaseService<FreightTakeBalanceInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IFreightTakeBalanceService CreateSubClient()
        {
            MELNEMEX.Framework.ControlUtil.Facade.CustomClientChannel<IFreightTakeBalanceService> ccc = new CustomClientChannel<IFreightTakeBalanceService>(this.endpointConfigurationName, this.configurationPath);
            return ccc.CreateChannel();
        }
        #endregion

        /// <summary>
        /// Returns 0 without reading dt or dict.
        /// </summary>
        public int TakeManage(DataTable dt, FreightDirectsInfo evenInfo, FreightTakeBalanceInfo info, string str, string str2, FreightDirectsInfo directInfo, string isVIP, Dictionary<string, string> dict)
        {
            return 0;
        }

        public int FreightBack(string BillId, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string str1, string str2, string str3, FreightBillInfo info, CorpRatioInfo ratio, FreightEventInfo evenInfoOld, FreightDirectsInfo directInfoOld, string isSend, DataTable dt)
        {
            return 0;
        }

        /// <summary>
        /// Returns null for every station, so a caller must check for null before reading rows.
        /// </summary>
        public DataTable GetStationInfo(string station)
        {
            return null;
        }

        /// <summary>
        /// Returns 1, while the other int operations here return 0, whatever the isSms and isWX
        /// flags hold.
        /// </summary>
        public int SendSMS(FreightDirectsInfo evenInfo, string type, DataTable dt, SmsInfo info, int isSms = 0, int isWX = 0)
        {
            return 1;
        }

        public string FreightReturn(string id, FreightEventInfo evenInfo, FreightDirectsInfo directInfo, string type, Dictionary<string, string> dict)
        {
            return "";
        }

        public bool SetTelInForm(string billpkid, string memo, FreightAddMemoInfo directs)
        {
            return true;
        }

        public bool SetWXInForm(string billpkid, string memo, FreightDirectsInfo directs)
        {
            return true;
        }

        public bool SetYHInForm(string billpkid, string memo, FreightEventInfo directs)
        {
            return true;
        }
    }
}
