/*
 * Data-access contract for ThirdFreightInfoInfo records: on top of the IBaseDAL members it adds
 * five operations that take a DataTable or string dictionary together with a FreightDirectsInfo or
 * FreightEventInfo, reporting an int or a string.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    public interface IThirdFreightInfo : IBaseDAL<ThirdFreightInfoInfo>
    {
        int ThirdOutStock(DataTable dt, FreightDirectsInfo evenInfo, string str, Dictionary<string, string> dict);

        /// <summary>
        /// Unlike the other operations, this one also receives allocation and feedback entities
        /// alongside the ThirdFreightInfoInfo record.
        /// </summary>
        string ThirdConfirm(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdAllocationInfo thirdallinfo,
            ThirdFeeBackInfo thirdfeebackinfo);

        string ThirdHDConfirm(DataTable dt, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo);

        int ThirdFreihtUndo(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict);

        string ThirdModiftyInfo(Dictionary<string, string> dict, FreightEventInfo evenInfo);
    }
}
