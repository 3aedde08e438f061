/*
 * Exposes StationVoteResultInfo records only through BaseBLL; the constructor hands Init this
 * class's full name and assembly name.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 站点投票结果表 业务逻辑类StationVoteResult
    /// StationVoteResult
    /// </summary>
    public class StationVoteResult:BaseBLL<StationVoteResultInfo>
    {
        public StationVoteResult()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
