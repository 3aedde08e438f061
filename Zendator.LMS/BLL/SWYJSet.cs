/*
 * Exposes SWYJSetInfo records only through BaseBLL; the constructor just hands this class's
 * identity to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 上标分层油价设置 业务逻辑类SWYJSet
    /// SWYJSet
    /// </summary>
    public class SWYJSet:BaseBLL<SWYJSetInfo>
    {
        public SWYJSet()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
