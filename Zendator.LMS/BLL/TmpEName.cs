/*
 * Exposes TmpENameInfo records only through BaseBLL; the constructor hands Init this class's full
 * name and assembly name.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 快递公司临时条码信息维护表 业务逻辑类TmpEName
    /// TmpEName
    /// </summary>
    public class TmpEName:BaseBLL<TmpENameInfo>
    {
        public TmpEName()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
