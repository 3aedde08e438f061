/*
 * Business-logic class for HQStockInfo that only calls Init and inherits everything else.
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
    /// 业务逻辑类 HQStock 的摘要说明。
	/// </summary>
    public class HQStock : BaseBLL<HQStockInfo>
	{

        public HQStock()
		{
			// GetExecutingAssembly() refers to the assembly holding this constructor, not the
			// caller's.
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}	
	}
}
