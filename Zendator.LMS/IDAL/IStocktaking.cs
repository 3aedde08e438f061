/*
 * Declares the data-access contract for StocktakingInfo records; creation and audit take a string
 * dictionary, while StockUpdate takes one StocktakingDetailInfo.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStocktaking 的摘要说明
    /// </summary>
    public interface IStocktaking : IBaseDAL<StocktakingInfo>
    {
        #region 业务方法

        string CreateStock(Dictionary<string, string> dict);
       
        int StockUpdate(StocktakingDetailInfo info);

        string AuditStock(Dictionary<string, string> dict);


        #endregion

    }
}
