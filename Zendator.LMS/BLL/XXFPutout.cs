/*
 * Exposes XXFPutoutInfo records only through BaseBLL; the constructor hands this class's identity
 * to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 修理费 业务逻辑类XXFPutout
    /// XXFPutout
    /// </summary>
    public class XXFPutout:BaseBLL<XXFPutoutInfo>
    {
        public XXFPutout()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
