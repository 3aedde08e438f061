/*
 * Business-logic class for WX_App_UserInfo records, adding no members; the constructor passes its
 * type name, assembly name and "BLL." to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class WX_App_User : BaseBLL<WX_App_UserInfo>
    {
        public WX_App_User()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
