/*
 * Business-logic class for SubCityInfo that forwards add, update, delete and price-setting calls
 * to the ISubCity data layer through an as cast of baseDal. Nothing is validated here; results
 * come straight from the data layer, and a baseDal without ISubCity makes each call throw
 * NullReferenceException.
 */
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
	/// <summary>
    /// 业务逻辑类 SubCity 的摘要说明。
	/// </summary>
    public class SubCity : BaseBLL<SubCityInfo>
	{

        public SubCity()
		{
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}
        /// <summary>
        /// 子城市组建
        /// </summary>
        /// <param name="info">子城市列表</param>
        /// <returns></returns>
        public string AddCity(SubCityInfo info, string TransferId)
        {
            // TransferId travels separately from info; the string result is the data layer's own.
            var dal = this.baseDal as ISubCity;
            return dal.AddCity(info, TransferId);
        }
        /// <summary>
        /// 修改子城市
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool UpdateCity(SubCityInfo info, string TransferId)
        {
            // Same two inputs as AddCity but returns a bool instead of a string.
            var dal = this.baseDal as ISubCity;
            return dal.UpdateCity(info, TransferId);
        }

        /// <summary>
        /// 删除子城市
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteCity(string ID)
        {
            // Only the ID string is passed; no lookup or existence check happens at this layer.
            var dal = this.baseDal as ISubCity;
            return dal.DeleteCity(ID);
        }

        /// <summary>
        /// 费用设置
        /// </summary>
        /// <param name="list"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        public bool SetSubCityPrice(List<SubCityInfo> list, string strType)
        {
            // The whole list is sent in one call together with strType.
            var dal = this.baseDal as ISubCity;
            return dal.SetSubCityPrice(list, strType);
        }
	}
}
