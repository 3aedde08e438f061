/*
 * Exposes the per-bill cost calculation through one shared instance. Every argument is forwarded
 * unchanged to CommonFunction.Instance.CalulateCost, and its CostInfo is returned. The class keeps
 * no state of its own.
 */
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据提供者：分配计算中按运单取成本价（电子运单、省外票），计算交由CommonFunction。
    /// </summary>
    public class SqlDataProvide
    {
        /// <summary>
        /// Created once when the type is initialised. Every Instance read returns this same object.
        /// </summary>
        private static readonly SqlDataProvide instance = new SqlDataProvide();

        public static SqlDataProvide Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 成本计算，参数同CommonFunction.CalulateCost（newCostPrice为"false"时按原报价，否则按2023报价）
        /// </summary>
        public CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType, string newCostPrice = "false")
        {
            // newCostPrice is a string that defaults to "false", not a bool. It is passed on
            // exactly as received.
            return CommonFunction.Instance.CalulateCost(StartStation, EndStation, SubCity, SCardNum, Weight, Bulk, IsSpecialGoods, FP_Type, freightnum, isbackticket, UserName, IsThreePassPlus, IsBreakablePlus, TransType, SpecialGoodsType, newCostPrice);
        }
    }
}
