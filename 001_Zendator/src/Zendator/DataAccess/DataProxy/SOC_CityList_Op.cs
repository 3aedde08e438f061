using System.Data.Common;
using Zendator.DataAccess.Common;
using Zendator;
using Zendator.Entity;
using GCI.VSP.Framework.Caller;
using MELNEMEX.OrderWater.Commons;
using Zendator.LMS.CacheFP;
using MELNEMEX.Pager.Entity.FX;
using GCI.VSP.Framework.Taxi.Settings;


namespace Zendator.DataAccess.DataProxy
{
   public partial class SOC_CityList_Op
    {
    }
}
