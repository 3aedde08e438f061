/*
 * Exposes StocktakingDetailInfo records only through BaseBLL; the constructor hands Init the type
 * name, the assembly name and "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 盘点计划单明细表 业务逻辑类StocktakingDetail
    /// StocktakingDetail
    /// </summary>
    public class StocktakingDetail:BaseBLL<StocktakingDetailInfo>
    {
        public StocktakingDetail()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
