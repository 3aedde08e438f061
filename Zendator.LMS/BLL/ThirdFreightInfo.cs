/*
 * Forwards third-party delivery steps for ThirdFreightInfoInfo records to IThirdFreightInfo.
 * ThirdOutStock and ThirdFreihtUndo take a DataTable of rows with FreightDirectsInfo and return an
 * int. ThirdConfirm and ThirdHDConfirm return strings, and ThirdModiftyInfo takes a
 * FreightEventInfo instead. No step here checks inputs or the order of calls, and each result is
 * the data layer's own.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Data;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 发送第三方配送的货运单表 业务逻辑类ThirdFreightInfo
    /// ThirdFreightInfo
    /// </summary>
    public class ThirdFreightInfo : BaseBLL<ThirdFreightInfoInfo>
    {
        public ThirdFreightInfo()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// The DataTable rows, the event, str and dict all reach the data layer in one call.
        /// </summary>
        public int ThirdOutStock(DataTable dt, FreightDirectsInfo evenInfo,string str,Dictionary<string,string> dict)
        {
            IThirdFreightInfo idal = baseDal as IThirdFreightInfo;
            return idal.ThirdOutStock(dt, evenInfo,str,dict);
        }
        /// <summary>
        /// Five arguments travel together, so the data layer gets the allocation and fee-back
        /// records in the same call as the freight record.
        /// </summary>
        public string ThirdConfirm(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdAllocationInfo thirdallinfo, ThirdFeeBackInfo thirdfeebackinfo)
        {
            IThirdFreightInfo idal = baseDal as IThirdFreightInfo;
            return idal.ThirdConfirm(dict, thridinfo, evenInfo, thirdallinfo, thirdfeebackinfo);
        }
        public string ThirdHDConfirm(DataTable dt, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo)
        {
            IThirdFreightInfo idal = baseDal as IThirdFreightInfo;
            return idal.ThirdHDConfirm(dt, thridinfo, evenInfo);
        }
        /// <summary>
        /// undoType is forwarded as given, and this layer does not restrict its values.
        /// </summary>
        public int ThirdFreihtUndo(DataTable dt, FreightDirectsInfo evenInfo, string undoType,Dictionary<string,string> dict)
        {
            IThirdFreightInfo idal = baseDal as IThirdFreightInfo;
            return idal.ThirdFreihtUndo(dt, evenInfo, undoType,dict);
        }
        /// <summary>
        /// 中统操作超时对账单回复信息
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="evenInfo"></param>
        /// <returns></returns>
        public string ThirdModiftyInfo(Dictionary<string, string> dict, FreightEventInfo evenInfo)
        {
            IThirdFreightInfo idal = baseDal as IThirdFreightInfo;
            return idal.ThirdModiftyInfo(dict, evenInfo);
        }
    }
}
