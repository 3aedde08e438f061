/*
 * Exposes RemitControledCityInfo records only through BaseBLL, and the constructor hands Init this
 * type's full name and the executing assembly's name.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 控货外转城市 业务逻辑类RemitControledCity
    /// RemitControledCity
    /// </summary>
    public class RemitControledCity:BaseBLL<RemitControledCityInfo>
    {
        public RemitControledCity()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
