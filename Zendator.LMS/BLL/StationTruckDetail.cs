/*
 * Business-logic class for StationTruckDetailInfo, adding no members beyond those BaseBLL
 * provides.
 */
using System.Reflection;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
	/// <summary>
    /// 业务逻辑类 StationTruckDetail 的摘要说明。
	/// </summary>
    public class StationTruckDetail : BaseBLL<StationTruckDetailInfo>
	{

        public StationTruckDetail()
		{
			// GetType() runs on the live object, so a subclass would hand Init its own full name.
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}	
	}
}
