/*
 * Business-layer entry for JZ take records (掉钩). It adds records for several bills inside a
 * caller's transaction, and changes record state along with an event entry. Both methods cast
 * baseDal to IJZTakeRecord and forward the arguments unchanged.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System.Data.Common;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类JZTakeRecord
    /// </summary>
    public class JZTakeRecord : BaseBLL<JZTakeRecordInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public JZTakeRecord()
        {
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 批量掉钩
        /// </summary>
        /// <param name="BillPKIDS"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool AddJZRecordItems(string BillPKIDS, JZTakeRecordInfo info, DbTransaction tran)
        {
            IJZTakeRecord idal = this.baseDal as IJZTakeRecord;
            // tran is passed on as received; this method neither commits nor rolls it back, so the
            // caller owns the transaction.
            return idal.AddJZRecordItems(BillPKIDS, info, tran);
        }
        /// <summary>
        /// 掉钩改变状态
        /// </summary>
        /// <param name="BillPKIDS"></param>
        /// <param name="Opertype"></param>
        /// <returns></returns>
        public bool JZRecordUpdate(string ids, FreightEventInfo eventinfo, string opertype,string fullname)
        {
            IJZTakeRecord idal = this.baseDal as IJZTakeRecord;
            // Unlike AddJZRecordItems, this call takes no transaction argument.
            return idal.JZRecordUpdate(ids, eventinfo, opertype, fullname);
        }
        #endregion

    }
}
