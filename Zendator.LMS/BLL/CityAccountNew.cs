/*
 * Business-logic class for CityAccountNewInfo records that adds UpdateAudit, which passes a
 * DataTable and a string dictionary straight to the ICityAccountNew data layer.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CityAccountNew : BaseBLL<CityAccountNewInfo>
    {
        public CityAccountNew()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }


        #region 扩展函数



        /// <param name="dt">表数据</param>
        public bool UpdateAudit(DataTable dt, Dictionary<string, string> dict)
        {
            ICityAccountNew dal = baseDal as ICityAccountNew;
            // Neither the table nor the dictionary is checked here; the data layer's bool comes
            // back unchanged, and a baseDal that is not an ICityAccountNew makes this line throw.
            return dal.UpdateAudit(dt, dict);
        }

        #endregion

    }
}
