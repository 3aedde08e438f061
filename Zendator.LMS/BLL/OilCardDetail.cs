/*
 * Passes oil card operations for OilCardDetailInfo records to the data layer through
 * IOilCardDetail. OilCardManage, OilCardCZ and IntegralDH each cast baseDal and return the data
 * layer's result unchanged, with no checks or conversion here.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 地面油卡充、扣款明细表 业务逻辑类OilCardDetail
    /// OilCardDetail
    /// </summary>
    public class OilCardDetail:BaseBLL<OilCardDetailInfo>
    {
        public OilCardDetail()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 油卡充、扣款操作 
        /// </summary>
        /// <param name="info">OilCardDetailInfo对象</param>
        /// <param name="type">操作类型</param>
        /// <returns></returns>
        public int OilCardManage(OilCardDetailInfo info,int type)
        {

            // type is forwarded untouched, so the values it may take are set by the data layer,
            // not by this class.
            IOilCardDetail idal = baseDal as IOilCardDetail;
            return idal.OilCardManage(info, type);
          
        }
        /// <summary>
        /// 油卡冲正操作 
        /// </summary>
        /// <param name="Oildid">需要冲正的详细记录</param>
        /// <returns></returns>
        public bool OilCardCZ(string Oildid)
        {

            // Oildid is passed as a plain string, and this layer does not check whether it is
            // empty.
            IOilCardDetail idal = baseDal as IOilCardDetail;
            return idal.OilCardCZ(Oildid);

        }


        /// <summary>
        /// The pairs in dict are forwarded as they are, and no key is required or checked here.
        /// </summary>
        public string IntegralDH(Dictionary<string, string> dict)
        {
            IOilCardDetail idal = baseDal as IOilCardDetail;
            return idal.IntegralDH(dict);
        }
    }
}
