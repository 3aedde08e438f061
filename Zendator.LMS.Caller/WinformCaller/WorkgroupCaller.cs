/*
 * Holds in-process callers for several facades. Each class gives its base class the shared
 * BLLFactory instance for its entity, keeps the same object typed as that business class, and
 * implements its extra facade members by passing arguments straight through. Results, return codes
 * and exceptions therefore come unchanged from the business layer. None of the classes adds state
 * beyond that single reference.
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
	/// UserStationRelationCaller
	/// </summary>
    public class UserStationRelationCaller : BaseLocalService<UserStationRelationInfo>, IUserStationRelationService
    {
         private Zendator.LMS.BLL.UserStationRelation bll=null;
         /// <summary>
         /// Passes the business object to the base class first, so baseBLL is already set when the
         /// body casts it.
         /// </summary>
         public UserStationRelationCaller()
            : base(BLLFactory<Zendator.LMS.BLL.UserStationRelation>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.UserStationRelation;
        }



    } 
	/// <summary>
	/// WaitInformCaller
	/// </summary>
    public class WaitInformCaller : BaseLocalService<WaitInformInfo>, IWaitInformService
    {
         private Zendator.LMS.BLL.WaitInform bll=null;
         public WaitInformCaller()
            : base(BLLFactory<Zendator.LMS.BLL.WaitInform>.Instance)
        {
            // The as-cast yields null if the factory instance is not a WaitInform.
            bll = baseBLL as Zendator.LMS.BLL.WaitInform;
        }

        /// <summary>
        /// The bill ID, the event and the fee are forwarded as given, and the business object's
        /// bool is returned unchanged.
        /// </summary>
        public bool EditWaitInform(string BillID, FreightEventInfo eventinfo, decimal OperFee)
        {
            return bll.EditWaitInform(BillID, eventinfo, OperFee);
        }

    } 
	/// <summary>
	/// WorkerInfoCaller
	/// </summary>
    public class WorkerInfoCaller : BaseLocalService<WorkerInfoInfo>, IWorkerInfoService
    {
         private Zendator.LMS.BLL.WorkerInfo bll=null;
         public WorkerInfoCaller()
            : base(BLLFactory<Zendator.LMS.BLL.WorkerInfo>.Instance)
        {
            // baseBLL has been set by the base constructor before this cast runs.
            bll = baseBLL as Zendator.LMS.BLL.WorkerInfo;
        }



    } 
	/// <summary>
	/// WorkersCaller
	/// </summary>
    public class WorkersCaller : BaseLocalService<WorkersInfo>, IWorkersService
    {
         private Zendator.LMS.BLL.Workers bll=null;
         public WorkersCaller()
            : base(BLLFactory<Zendator.LMS.BLL.Workers>.Instance)
        {
            // A typed reference is needed because Update with three arguments is defined on
            // Workers and not on the base type.
            bll = baseBLL as Zendator.LMS.BLL.Workers;
        }

        /// <summary>
        /// Forwards the new info, the ID and the old workgroup value, and returns the business
        /// object's result.
        /// </summary>
        public bool Update(WorkersInfo info, string ID, string oldWorkGroup)
        {
            return bll.Update(info,ID,oldWorkGroup);
        }
    } 
	/// <summary>
	/// WorkersSignCaller
	/// </summary>
    public class WorkersSignCaller : BaseLocalService<WorkersSignInfo>, IWorkersSignService
    {
         private Zendator.LMS.BLL.WorkersSign bll=null;
         public WorkersSignCaller()
            : base(BLLFactory<Zendator.LMS.BLL.WorkersSign>.Instance)
        {
            // The as-cast leaves bll null if the type does not match.
            bll = baseBLL as Zendator.LMS.BLL.WorkersSign;
        }

        /// <summary>
        /// The info and the dictionary are passed through unchanged.
        /// </summary>
        public bool WorkerSign(WorkersSignInfo info, Dictionary<string, string> dict)
        {
            return bll.WorkerSign(info, dict);
        }
    } 
	/// <summary>
	/// WorkgroupCaller
	/// </summary>
    public class WorkgroupCaller : BaseLocalService<WorkgroupInfo>, IWorkgroupService
    {
         private Zendator.LMS.BLL.Workgroup bll=null;
         public WorkgroupCaller()
            : base(BLLFactory<Zendator.LMS.BLL.Workgroup>.Instance)
        {
            // The typed reference to the shared factory instance.
            bll = baseBLL as Zendator.LMS.BLL.Workgroup;
        }



    } 
	/// <summary>
	/// WX_OrderCaller
	/// </summary>
    public class WX_OrderCaller : BaseLocalService<WX_OrderInfo>, IWX_OrderService
    {
         private Zendator.LMS.BLL.WX_Order bll=null;
         public WX_OrderCaller()
            : base(BLLFactory<Zendator.LMS.BLL.WX_Order>.Instance)
        {
            // The factory instance is kept typed as WX_Order.
            bll = baseBLL as Zendator.LMS.BLL.WX_Order;
        }



    } 
	/// <summary>
	/// XXFPutoutCaller
	/// </summary>
    public class XXFPutoutCaller : BaseLocalService<XXFPutoutInfo>, IXXFPutoutService
    {
         private Zendator.LMS.BLL.XXFPutout bll=null;
         public XXFPutoutCaller()
            : base(BLLFactory<Zendator.LMS.BLL.XXFPutout>.Instance)
        {
            // The factory instance is kept typed as XXFPutout.
            bll = baseBLL as Zendator.LMS.BLL.XXFPutout;
        }



    } 
	/// <summary>
	/// ZXTHSignCaller
	/// </summary>
    public class ZXTHSignCaller : BaseLocalService<ZXTHSignInfo>, IZXTHSignService
    {
         private Zendator.LMS.BLL.ZXTHSign bll=null;
         public ZXTHSignCaller()
            : base(BLLFactory<Zendator.LMS.BLL.ZXTHSign>.Instance)
        {
            // ZXSZ below uses this typed reference.
            bll = baseBLL as Zendator.LMS.BLL.ZXTHSign;
        }

        /// <summary>
        /// The bill ID string, the sign info and the event are forwarded untouched, and the bool
        /// comes back from the business layer.
        /// </summary>
        public bool ZXSZ(string Billids, ZXTHSignInfo info, FreightEventInfo eventinfo)
        {
            return bll.ZXSZ(Billids, info, eventinfo);
        }
    } 
	/// <summary>
	/// FreightReturnApplyCaller
	/// </summary>
    public class FreightReturnApplyCaller : BaseLocalService<FreightReturnApplyInfo>, IFreightReturnApplyService
    {
         private Zendator.LMS.BLL.FreightReturnApply bll=null;
         public FreightReturnApplyCaller()
            : base(BLLFactory<Zendator.LMS.BLL.FreightReturnApply>.Instance)
        {
            // All three members below call through this typed reference.
            bll = baseBLL as Zendator.LMS.BLL.FreightReturnApply;
        }

        /// <summary>
        /// Returns the business object's int directly, with no translation.
        /// </summary>
        public int FreightReturnApplyUpdate(FreightReturnApplyInfo info)
        {
            return bll.FreightReturnApplyUpdate(info);
        }

        /// <summary>
        /// The dictionary, the event, the info and the type string go through as given, and the int
        /// result is returned unchanged.
        /// </summary>
        public int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightReturnApplyInfo info, string type)
        {
            return bll.BackApplyDeal(dict, evenInfo, info, type);
        }

        /// <summary>
        /// Forwards the bill IDs, the event, the directs and the dictionary, and returns the
        /// business object's string.
        /// </summary>
        public string HWFZ(string billids, FreightEventInfo eventinfo, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            return bll.HWFZ(billids, eventinfo, directs, dict);
        }

    } 
	/// <summary>
	/// StocktakingCaller
	/// </summary>
    public class StocktakingCaller : BaseLocalService<StocktakingInfo>, IStocktakingService
    {
         private Zendator.LMS.BLL.Stocktaking bll=null;
         public StocktakingCaller()
            : base(BLLFactory<Zendator.LMS.BLL.Stocktaking>.Instance)
        {
            // CreateStock, StockUpdate and AuditStock all depend on this typed reference.
            bll = baseBLL as Zendator.LMS.BLL.Stocktaking;
        }

        /// <summary>
        /// Both dictionary-based calls return the string that the business object produces.
        /// </summary>
        public string CreateStock(Dictionary<string, string> dict)
        {
            return bll.CreateStock(dict);
        }

        /// <summary>
        /// The detail record is forwarded, and the int result is returned as is.
        /// </summary>
        public int StockUpdate(StocktakingDetailInfo info)
        {
            return bll.StockUpdate(info);
        }

        public string AuditStock(Dictionary<string, string> dict)
        {
            return bll.AuditStock(dict);
        }
    } 
	/// <summary>
	/// StocktakingDetailCaller
	/// </summary>
    public class StocktakingDetailCaller : BaseLocalService<StocktakingDetailInfo>, IStocktakingDetaillService
    {
         private Zendator.LMS.BLL.StocktakingDetail bll=null;
         public StocktakingDetailCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StocktakingDetail>.Instance)
        {
            // The factory instance is kept typed as StocktakingDetail, and the as-cast gives null
            // on a type mismatch.
            bll = baseBLL as Zendator.LMS.BLL.StocktakingDetail;
        }


    } 
}
