/*
 * Declares the WCF contract for members, adding add, edit and bulk import, each returning a
 * string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 会员开单管理的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IMemberSService : IBaseService<MemberSInfo>
    {
        /// <summary>
        /// Add and edit both take the member and its list of name records together.
        /// </summary>
        [OperationContract]
        string AddMembers(MemberSInfo info, List<MemberSNameInfo> list);

        [OperationContract]
        string EditMembers(MemberSInfo info, List<MemberSNameInfo> list);

        /// <summary>
        /// Rows arrive as a DataTable, with OperName sent alongside.
        /// </summary>
        [OperationContract]
        string ImportMembers(DataTable memberdt, string OperName);
    }
}
