/*
 * Business-logic class for CityCategroyInfo records that adds GetCateCode, which forwards the
 * station, classType and type strings to the ICityCategroy data layer.
 */
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class CityCategroy : BaseBLL<CityCategroyInfo>
    {
        public CityCategroy()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }


        #region 扩展函数

        public string GetCateCode(string station, string classType, string type)
        {
            ICityCategroy dal = baseDal as ICityCategroy;
            // The three strings keep their order and are not checked for null or empty; the
            // returned code string is whatever the data layer produces.
            return dal.GetCateCode(station, classType, type);
        }

        #endregion

    }
}
