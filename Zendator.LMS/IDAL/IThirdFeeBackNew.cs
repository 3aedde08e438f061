/*
 * Declares the data-access contract for ThirdFeeBackNewInfo records, with a confirm step, state
 * updates, an undo and ZZHKSecHX. The state-update methods mirror BackStateUpdateNew,
 * ZZYFStateUpdateNew and ZZHKStateUpdateNew in IFreightBill with some arguments changed.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IThirdFeeBackNew 的摘要说明
    /// </summary>
    public interface IThirdFeeBackNew : IBaseDAL<ThirdFeeBackNewInfo>
    {
        #region 业务方法

        string ThirdConfirmNew(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdFeeBackNewInfo thirdfeebackinfo);
        /// <summary>
        /// Unlike IFreightBill.BackStateUpdateNew, bnBack has no default here and a bnSecBack flag
        /// follows it, so both must be passed.
        /// </summary>
        int BackStateUpdateNew2(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect, bool bnBack, bool bnSecBack);

        /// <summary>
        /// Adds an fcids string after ids compared with IFreightBill.ZZYFStateUpdateNew; the rest
        /// keep the same order.
        /// </summary>
        int ZZYFStateUpdateNew2(string ids, string fcids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation);

        /// <summary>
        /// Same parameter list as IFreightBill.ZZHKStateUpdateNew.
        /// </summary>
        int ZZHKStateUpdateNew2(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids);

        int ThirdFreihtUndoNew(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict);

        int ZZHKSecHX(string ids, FreightEventInfo eventinfo, string opertype, string billpkids, DataTable dt);
        #endregion

    }
}
