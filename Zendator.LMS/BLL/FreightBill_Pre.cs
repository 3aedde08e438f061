/*
 * Business-layer wrapper that inserts, updates and deletes pre-entered freight bills (预录入单). Each
 * call casts baseDal to IFreightBill_Pre and forwards its arguments. Insert returns a string,
 * update a Boolean and delete an Int32, each exactly as the data layer gives them.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类FreightBill_Pre
    /// </summary>
    public class FreightBill_Pre : BaseBLL<FreightBill_PreInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FreightBill_Pre()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 录入预录入单
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public string PreBillInsert(FreightBill_PreInfo obj, Dictionary<string, string> dict)
        {
            IFreightBill_Pre idal = baseDal as IFreightBill_Pre;
            // Nothing is validated here, so a null obj or dict is passed on as is and the string
            // result comes straight back.
            return idal.PreBillInsert(obj, dict);
        }
        /// <summary>
        /// 修改预录入单
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public Boolean PreBillUpdate(FreightBill_PreInfo info)
        {
            IFreightBill_Pre idal = baseDal as IFreightBill_Pre;
            return idal.PreBillUpdate(info);
        }
        /// <summary>
        /// 删除预录入单
        /// </summary>
        /// <param name="billid"></param>
        public Int32 PreBillDelete(string billid, string BID)
        {
            // Both billid and BID are required by the interface and are passed through in that
            // order.
            IFreightBill_Pre idal = baseDal as IFreightBill_Pre;
            return idal.PreBillDelete(billid, BID);
        }
        #endregion

    }
}
