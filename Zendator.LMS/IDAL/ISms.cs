/*
 * Declares the data-access contract for SmsInfo records, with an Insert overload for a list and
 * one for a single record.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISms 的摘要说明
    /// </summary>
    public interface ISms : IBaseDAL<SmsInfo>
    {

        bool Insert(List<SmsInfo> mSmsList);

        bool Insert(SmsInfo mSms);
    }
}
