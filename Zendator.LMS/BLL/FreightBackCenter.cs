namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Collections.Generic;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类FreightBackCenter
    /// </summary>
    public class FreightBackCenter : BaseBLL<FreightBackCenterInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightBackCenter()
        {
            // Init binds baseDal, and the IFreightBackCenter casts below depend on it.
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 简件申请
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="directs"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public bool JJSQ(string billid, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            IFreightBackCenter idal = baseDal as IFreightBackCenter;
            // No transaction is taken, so the apply and directive writes are grouped inside the
            // data layer.
            return idal.JJSQ(billid, directs, dict);
        }
        /// <summary>
        /// 确认欠收
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="directs"></param>
        /// <param name="eventinfo"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public bool QRQS(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
        {
            IFreightBackCenter idal = baseDal as IFreightBackCenter;
            // billids may hold several keys, and the same directive and event apply to all of
            // them.
            return idal.QRQS(billids, directs, eventinfo, dict);
        }
        /// <summary>
        /// 返转欠收
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="directs"></param>
        /// <param name="eventinfo"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public bool FZXZ(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
        {
            IFreightBackCenter idal = baseDal as IFreightBackCenter;
            // Takes the same argument shape as QRQS.
            return idal.FZXZ(billids, directs, eventinfo, dict);
        }
        #endregion

    }
}
