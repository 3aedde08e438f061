/*
 * Business-logic class for CityListInfo that forwards adding, editing and partial updates of city
 * records to the ICityList data layer. Its constructor, unlike the other BLL classes here,
 * subscribes OperationLog.OnOperationLog to the data layer's OnOperationLog event after Init.
 * Every method casts baseDal with as and returns the data layer's result unchanged, with no checks
 * of its own.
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
    /// 业务逻辑类 CityList 的摘要说明。
	/// </summary>
    public class CityList : BaseBLL<CityListInfo>
	{

        public CityList()
		{
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
            // Placed after Init; each constructed CityList adds one subscription to its own
            // baseDal's event.
            this.baseDal.OnOperationLog += new OperationLogEventHandler(OperationLog.OnOperationLog);
		}

      

        /// <summary>
        /// 待审核直辖市
        /// </summary>
        /// <param name="info">主表直辖市</param>
        /// <param name="list">直辖市-托运人</param>
        /// <returns></returns>
        public string AddCityList(CityListInfo info, List<CityPaymentInfo> list, Syn_CityListInfo syninfo)
        {
            // The CityListInfo, its CityPaymentInfo list and the sync record go over in one call;
            // if baseDal is not an ICityList the as cast gives null and this line throws
            // NullReferenceException, as in every method below.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.AddCityList(info, list, syninfo);
        }

       
       /// <summary>
        /// 编辑直辖市 可不编辑付款人
        /// </summary>
        /// <param name="info">主表直辖市</param>
        /// <param name="list">直辖市--付款人</param>
        /// <param name="opername">更新人</param>
        /// <returns>值都为成功</returns>
        public string EditCityList(CityListInfo info, List<CityPaymentInfo> list, string opername, Syn_CityListInfo syninfo = null)
        {
            // syninfo defaults to null and is forwarded explicitly, so callers that omit it give
            // the data layer a null; opername is not checked here.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.EditCityList(info, list, opername, syninfo);
        }

        /// <summary>
        /// 更新直辖市网络支持场点(在建都帐退回时调用)
        /// </summary>
        /// <param name="info"></param>
        public bool UpdateCityNet(CityListInfo info, Syn_CityListInfo syninfo)
        {
            // Only this update, AddCityList and EditCityList carry a Syn_CityListInfo; the other
            // updates take just the CityListInfo.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.UpdateCityNet(info, syninfo);
        }

      
        /// <summary>
        /// 更新直辖市总部折扣价(在建都帐退回时调用)
        /// </summary>
        /// <param name="info"></param>
        public bool UpdateCityHQCost(CityListInfo info)
        {
            // Returns the data layer's bool with no check at this layer.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.UpdateCityHQCost(info);
        }

        /// <summary>
        /// 更新直辖市时效设置(在建都帐退回时调用)
        /// </summary>
        /// <returns></returns>
        public bool UpdateTimeLimitSet(CityListInfo info)
        {
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.UpdateTimeLimitSet(info);
        }

        /// <summary>
        /// 更新直辖市认领人(在建都帐退回时调用)
        /// </summary>
        /// <param name="info"></param>
        public bool UpdateClaimerSet(CityListInfo info)
        {
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.UpdateClaimerSet(info);
        }


        /// <summary>
        /// 更新节卡月结(在建都帐退回时调用)
        /// </summary>
        /// <param name="info"></param>
        public bool UpdateJCYSet(CityListInfo info)
        {
            // Like the other single-argument updates, the whole CityListInfo is passed and which
            // fields get written is left to the data layer.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityList;
            return dal.UpdateJCYSet(info);
        }
      
	}
}
