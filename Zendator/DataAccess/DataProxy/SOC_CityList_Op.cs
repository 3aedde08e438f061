using System.Data.Common;
using Zendator;
using MELNEMEX.Pager.Entity.FX;


namespace Zendator.DataAccess.DataProxy
{
   public partial class SOC_CityList_Op
    {
    }
}
