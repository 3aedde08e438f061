/*
 * Business-layer entry for ConsumeListInfo records. AddConsume casts baseDal to IConsumeList,
 * hands it the entry, and returns that layer's success flag unchanged.
 */
using System.Reflection;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class ConsumeList : BaseBLL<ConsumeListInfo>
    {
        public ConsumeList()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public bool AddConsume(ConsumeListInfo info)
        {
            Zendator.LMS.IDAL.IConsumeList consumeIDAL = baseDal as Zendator.LMS.IDAL.IConsumeList;
            return consumeIDAL.AddConsume(info);
        }
    }
}
