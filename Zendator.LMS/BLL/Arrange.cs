/*
 * Business-layer entry for ArrangeInfo records. ConfirmArrange casts the inherited baseDal to
 * IArrange, passes the ID, station and operator name straight through, and returns that layer's
 * flag.
 */
using System.Reflection;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class Arrange : BaseBLL<ArrangeInfo>
    {
        public Arrange()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public bool ConfirmArrange(string ID, string HQStationID, string OperName)
        {
            Zendator.LMS.IDAL.IArrange arrangeIDAL = baseDal as Zendator.LMS.IDAL.IArrange;
            return arrangeIDAL.ConfirmArrange(ID, HQStationID, OperName);
        }
    }
}
