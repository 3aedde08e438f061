/*
 * Serves SmsInfo in-process: the constructor passes the BLLFactory<Sms> instance to
 * BaseLocalService, and both Insert overloads forward to the Sms-typed bll.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.WinformCaller
{
    public class SmsCaller : BaseLocalService<SmsInfo>, ISmsService
   {
        private Sms bll = null;

        public SmsCaller()
            : base(BLLFactory<Sms>.Instance)
        {
            // If baseBLL is not an Sms, bll is null and both Insert overloads throw
            // NullReferenceException.
            bll = baseBLL as Sms;
        }

        /// <summary>
        /// The overload is chosen at compile time by argument type, a list here and a single
        /// SmsInfo below.
        /// </summary>
        public bool Insert(List<SmsInfo> mSmsList)
        {
            return bll.Insert(mSmsList);
        }

        public bool Insert(SmsInfo mSms)
        {
            return bll.Insert(mSms);
        }
   }
}
