/*
 * Business-layer entry for return-goods applications (返货申请). It updates an application record, or
 * processes an application together with an event record, a value dictionary and a type string.
 * Both methods cast baseDal to IFreightBackApply and return the Int32 result unchanged.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类FreightBackApply
    /// </summary>
    public class FreightBackApply : BaseBLL<FreightBackApplyInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightBackApply()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 修改返货申请表
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public Int32 FreightBackApplyUpdate(FreightBackApplyInfo info)
        {
            // If baseDal does not implement IFreightBackApply, as gives null and the following
            // call throws NullReferenceException.
            IFreightBackApply idal = baseDal as IFreightBackApply;
            return idal.FreightBackApplyUpdate(info);
        }
        /// <summary>
        /// 返货申请处理
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="evenInfo"></param>
        /// <param name="info"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Int32 BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightBackApplyInfo info, string type)
        {
            IFreightBackApply idal = baseDal as IFreightBackApply;
            // dict, evenInfo, info and type go through in the same order with no check here.
            return idal.BackApplyDeal(dict, evenInfo, info, type);
        }
        #endregion

    }
}
