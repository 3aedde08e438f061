/*
 * Declares the data-access contract for MemberPointListInfo records with two string-returning
 * operations.
 */
using Zendator.LMS.Entity;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IMemberPointList 的摘要说明
    /// </summary>
    public interface IMemberPointList : IBaseDAL<MemberPointListInfo>
    {

        string MemberPoints(MemberPointListInfo info);

        /// <summary>
        /// Takes the caller's DbTransaction, so this step can run inside a transaction the caller
        /// opened.
        /// </summary>
        string MemberPointsManage(string type,string billid,MemberPointListInfo info,DbTransaction tran);

    }
}
