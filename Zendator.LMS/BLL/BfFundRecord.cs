/*
 * Business-logic class for BfFundRecordInfo records that, after the base Init setup, adds
 * AddFundRecord, which hands the record to the IBfFundRecord data layer.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class BfFundRecord : BaseBLL<BfFundRecordInfo>
    {
        public BfFundRecord()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }


        #region 扩展函数



        public string AddFundRecord(BfFundRecordInfo info)
        {
            IBfFundRecord dal = baseDal as IBfFundRecord;
            // If baseDal does not implement IBfFundRecord, the as-cast gives null and this call
            // throws NullReferenceException.
            return dal.AddFundRecord(info);
        }

        #endregion
    }
}
