/*
 * Business-logic class for SmsInfo that adds batch and single inserts, both routed to ISms.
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
    /// 业务逻辑类 Sms 的摘要说明。
    /// </summary>
    public class Sms : BaseBLL<SmsInfo>
    {

        public Sms()
        {
            base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public bool Insert(List<SmsInfo> mSmsList)
        {
            // This overload is chosen for List<SmsInfo> arguments; the batch goes to ISms in one
            // call and its bool is returned.
            var dal = this.baseDal as Zendator.LMS.IDAL.ISms;
            return dal.Insert(mSmsList);
        }

        public bool Insert(SmsInfo mSms)
        {
            // Single-record overload, picked at compile time by argument type.
            var dal = this.baseDal as Zendator.LMS.IDAL.ISms;
            return dal.Insert(mSms);
        }
    }
}
