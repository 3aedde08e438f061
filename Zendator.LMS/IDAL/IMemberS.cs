/*
 * Declares the data-access contract for MemberSInfo records, with add and edit that each take the
 * member and a list of MemberSNameInfo, plus an import from a DataTable.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IMemberS 的摘要说明
    /// </summary>
    public interface IMemberS : IBaseDAL<MemberSInfo>
    {

        string AddMembers(MemberSInfo info, List<MemberSNameInfo> list);

        string EditMembers(MemberSInfo info, List<MemberSNameInfo> list);

        string ImportMembers(DataTable memberdt, string OperName);
    }
}
