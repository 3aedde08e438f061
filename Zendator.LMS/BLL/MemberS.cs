/*
 * Business-layer entry for MemberSInfo that adds, edits and imports members. Each call goes
 * through the IMemberS data layer, reached by casting baseDal.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Data;


using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class MemberS : BaseBLL<MemberSInfo>
    {
        public MemberS()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public string AddMembers(MemberSInfo info, List<MemberSNameInfo> list)
        {
            // Add and edit take the member record together with its MemberSNameInfo list, and
            // return the data layer's string result unchanged.
            Zendator.LMS.IDAL.IMemberS memberIDAL = baseDal as Zendator.LMS.IDAL.IMemberS;
            return memberIDAL.AddMembers(info, list);
        }

        public string EditMembers(MemberSInfo info, List<MemberSNameInfo> list)
        {
            Zendator.LMS.IDAL.IMemberS memberIDAL = baseDal as Zendator.LMS.IDAL.IMemberS;
            return memberIDAL.EditMembers(info, list);
        }

        public string ImportMembers(DataTable memberdt, string OperName)
        {
            // Import takes a whole DataTable of members plus the operator name in a single call.
            Zendator.LMS.IDAL.IMemberS memberIDAL = baseDal as Zendator.LMS.IDAL.IMemberS;
            return memberIDAL.ImportMembers(memberdt, OperName);
        }
    }
}
