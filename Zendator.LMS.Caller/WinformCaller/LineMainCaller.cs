/*
 * Serves the line-main facade in-process rather than over WCF. The constructor gives the base
 * class the BLLFactory instance, then keeps a typed reference to it.
 */
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// LineMainCaller
	/// </summary>
    public class LineMainCaller : BaseLocalService<LineMainInfo>, ILineMainService
    {
         private Zendator.LMS.BLL.LineMain bll=null;
         public LineMainCaller()
            : base(BLLFactory<Zendator.LMS.BLL.LineMain>.Instance)
        {
            // The as-cast leaves bll null if baseBLL is not a LineMain.
            bll = baseBLL as Zendator.LMS.BLL.LineMain;
        }



    } 
}
