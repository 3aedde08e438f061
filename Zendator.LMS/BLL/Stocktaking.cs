/*
 * Forwards stocktaking steps for StocktakingInfo to IStocktaking. It creates a plan from a
 * dictionary, updates single StocktakingDetailInfo lines and audits from a dictionary, and returns
 * each result unchanged.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 盘点计划单 业务逻辑类Stocktaking
    /// Stocktaking
    /// </summary>
    public class Stocktaking : BaseBLL<StocktakingInfo>
    {
        public Stocktaking()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        public string CreateStock(Dictionary<string, string> dict)
        {
            IStocktaking idal = baseDal as IStocktaking;
            return idal.CreateStock(dict);
        }

        /// <summary>
        /// Returns the data layer's int unchanged, and this layer gives no meaning to its value.
        /// </summary>
        public int StockUpdate(StocktakingDetailInfo info)
        {
            IStocktaking idal = baseDal as IStocktaking;
            return idal.StockUpdate(info);
        }
        /// <summary>
        /// Unlike StockBill.AuditStock, it takes a dictionary of values instead of separate ID and
        /// login name.
        /// </summary>
        public string AuditStock(Dictionary<string,string> dict)
        {
            IStocktaking idal = baseDal as IStocktaking;
            return idal.AuditStock(dict);
        }
    }
}
