/*
 * Implements IOilCardDetailService in-process. The OilCardDetail BLL goes to BaseLocalService, and
 * OilCardManage, OilCardCZ and IntegralDH each forward their arguments unchanged to it through
 * bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 加油卡明细表调用方法(BLL)
	/// </summary>
	public class OilCardDetailCaller : BaseLocalService<OilCardDetailInfo>, IOilCardDetailService
	{
	   private Zendator.LMS.BLL.OilCardDetail bll = null;
	   public OilCardDetailCaller():base(BLLFactory<Zendator.LMS.BLL.OilCardDetail>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.OilCardDetail;
        }
		/// <summary>
		/// The int type goes to the BLL untouched; this class does not check its range.
		/// </summary>
		public int OilCardManage(OilCardDetailInfo info,int type)
		{
		    return bll.OilCardManage(info,type);
		}	
		public bool OilCardCZ(string Oildid)
		{
		    return bll.OilCardCZ(Oildid);
		}	
		public string IntegralDH(Dictionary<string ,string > dict)
		{
		    return bll.IntegralDH(dict);
		}	
	}
}
