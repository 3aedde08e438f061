/*
 * Implements the sub-city facade in-process. The constructor passes the BLLFactory instance to the
 * base class and keeps it typed as SubCity, and each city-specific member forwards to that object.
 */
using System.Collections.Generic;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// SubCityCaller
	/// </summary>
    public class SubCityCaller : BaseLocalService<SubCityInfo>, ISubCityService
    {
         private Zendator.LMS.BLL.SubCity bll=null;
         public SubCityCaller()
            : base(BLLFactory<Zendator.LMS.BLL.SubCity>.Instance)
        {
            // The typed reference lets the members below reach SubCity methods that are not on the
            // base type.
            bll = baseBLL as Zendator.LMS.BLL.SubCity;
        }

        /// <summary>
        /// Each member forwards its arguments unchanged, so results and exceptions come directly
        /// from the business object.
        /// </summary>
        public string AddCity(SubCityInfo info, string TransferId)
        {
            return bll.AddCity(info, TransferId);
        }

        public bool UpdateCity(SubCityInfo info, string TransferId)
        {
            return bll.UpdateCity(info, TransferId);
        }

        public bool DeleteCity(string ID)
        {
            return bll.DeleteCity(ID);
        }

        public bool SetSubCityPrice(List<SubCityInfo> list, string strType)
        {
            return bll.SetSubCityPrice(list, strType);
        }

    } 
}
