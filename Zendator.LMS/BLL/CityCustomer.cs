/*
 * Business class for CityCustomerInfo that adds nothing to BaseBLL except calling Init with its
 * type name, assembly name and "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CityCustomer : BaseBLL<CityCustomerInfo>
    {
        public CityCustomer()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
