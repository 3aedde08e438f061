/*
 * Adds two calls for StationSetInfo to the BaseBLL members. Each hands a whole DataTable to
 * IStationSet and returns its bool.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 站点设置表 业务逻辑类StationSet
    /// StationSet
    /// </summary>
    public class StationSet:BaseBLL<StationSetInfo>
    {
        public StationSet()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// The DataTable's columns are not checked here, so whatever shape it has goes on to the
        /// data layer.
        /// </summary>
        public bool VoteSet(DataTable dt)
        {
            IStationSet idal = baseDal as IStationSet;
            return idal.VoteSet(dt);
        }
        public bool AddVoteResult(DataTable dt)
        {
            IStationSet idal = baseDal as IStationSet;
            return idal.AddVoteResult(dt);
        }
    }
}
