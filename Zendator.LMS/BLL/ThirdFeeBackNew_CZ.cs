/*
 * Business-logic class for ThirdFeeBackNew_CZInfo records, adding no members; the constructor
 * hands its full type name, assembly name and "BLL." to Init.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class ThirdFeeBackNew_CZ : BaseBLL<ThirdFeeBackNew_CZInfo>
    {
        public ThirdFeeBackNew_CZ()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
