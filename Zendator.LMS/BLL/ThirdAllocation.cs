/*
 * Exposes ThirdAllocationInfo records only through BaseBLL; the constructor hands Init this
 * class's full name and the assembly name.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 第三方配送申请表 业务逻辑类ThirdAllocation
    /// ThirdAllocation
    /// </summary>
    public class ThirdAllocation:BaseBLL<ThirdAllocationInfo>
    {
        public ThirdAllocation()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
