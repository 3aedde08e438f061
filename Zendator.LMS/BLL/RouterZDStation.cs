/*
 * Wraps RouterZDStationInfo records. Besides the BaseBLL members, it adds an add call and an
 * update call, and both go to the data layer through IRouterZDStation.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 指定网点 业务逻辑类RouterZDStation
    /// RouterZDStation
    /// </summary>
    public class RouterZDStation : BaseBLL<RouterZDStationInfo>
    {
        public RouterZDStation()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 新增指定网点
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string AddRouterZD(RouterZDStationInfo info)
        {
            // The string result comes straight from the data layer, and this method gives it no
            // meaning of its own.
            IRouterZDStation idal = this.baseDal as IRouterZDStation;
            return idal.AddRouterZD(info);
        }
        /// <summary>
        /// Returns the data layer's bool as it is; info is not checked before it is forwarded.
        /// </summary>
        public bool UpdateRouterZD(RouterZDStationInfo info)
        {
            IRouterZDStation idal = this.baseDal as IRouterZDStation;
            return idal.UpdateRouterZD(info);
        }
    }
}
