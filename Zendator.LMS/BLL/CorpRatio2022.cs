/*
 * Business-logic class for CorpRatio2022Info records that adds SetCorpRatio2022, which saves a
 * list under station parameters, and ImportFCBL2022, which imports a DataTable. Both pass through
 * to the ICorpRatio2022 data layer.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CorpRatio2022 : BaseBLL<CorpRatio2022Info>
    {
        public CorpRatio2022()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        public bool SetCorpRatio2022(string type, string stationid, string endstation, string stationlist, List<Zendator.LMS.Entity.CorpRatio2022Info> list)
        {
            ICorpRatio2022 dal = baseDal as ICorpRatio2022;
            // The four strings and the list go through in order without checks, and the bool
            // result comes straight from the data layer.
            return dal.SetCorpRatio2022(type, stationid, endstation, stationlist, list);
        }

        public string ImportFCBL2022(DataTable dt, string userName)
        {
            ICorpRatio2022 dal = baseDal as ICorpRatio2022;
            // The DataTable and userName are forwarded as is, and the string result is whatever
            // the import produces.
            return dal.ImportFCBL2022(dt, userName);
        }
    }
}
