/*
 * Sets up the shared remittance import for QR-code payment statements. The constructor supplies
 * the column names, transaction type E and matching by terminal number. The company fee uses only
 * the WX rate.
 */
namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 扫码收款交易导入网点汇款（交易类型 E 扫码）：按终端号匹配网点的 POSCode；公司手续费 = 交易金额 × POS_WXRation
    /// </summary>
    public class FrmImportQrCode : FrmImportRemitance
    {
        public FrmImportQrCode()
        {
            Text = "扫码交易信息导入";
            TemplateFile = "扫码交易导入模板.xls";
            RType = "E";
            StationKey = "POSCode";
            KeyHeaders = new[] { "终端号" };
            CardHeaders = new[] { "付款账号", "支付账号" };
            DateHeaders = new[] { "交易时间", "交易日期" };
            MoneyHeaders = new[] { "交易金额", "订单金额" };
            FeeHeaders = new[] { "手续费" };
            ClearHeaders = new[] { "结算金额", "清算金额" };
            NumberHeaders = new[] { "订单号", "商户订单号", "交易流水号" };
            KindHeaders = new[] { "支付方式", "支付类型" };
        }

        protected override decimal CorpFee(string kind, decimal tradingMoney, decimal bankPoundage)
        {
            // Kind and bank fee are ignored; e.g. 200.00 traded at a rate of 0.006 gives a company
            // fee of 1.2.
            return tradingMoney * dWXRation;
        }
    }
}
