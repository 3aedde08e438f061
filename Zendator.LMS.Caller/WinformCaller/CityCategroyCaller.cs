/*
 * Implements ICityCategroyService for CityCategroyInfo records. It shares one CityCategroy object
 * between the base class and bll, and GetCateCode forwards to that object.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ·ÖÕ¾¼®±ð¶ÔÓ¦¾íÉíºÅ¡£
    /// </summary>
    public class CityCategroyCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CityCategroyInfo>, ICityCategroyService
    {
        private CityCategroy bll = null;
        public CityCategroyCaller()
            : base(BLLFactory<CityCategroy>.Instance)
        {
            bll = baseBLL as CityCategroy;
        }
        /// <summary>
        /// ¸ù¾Ý·ÖÕ¾¼°¼®±ðÈ¡¾íÉíºÅ¡£
        /// </summary>
        public string GetCateCode(string station, string classType, string type)
        {
            // Passes station, classType and type in the same order and returns the object's string
            // result unchanged.
            return bll.GetCateCode(station, classType, type);
        }
    }
}
