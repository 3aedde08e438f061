/*
 * Sets up the remittance import for bank statement rows. The counterparty account finds the
 * station by its BankCard, and each header list gives alternative column names for date, amount,
 * serial number and remark.
 */
namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 农信网银对账单导入网点汇款（交易类型 N 农信）：收入行（贷方金额）按对方账号匹配网点的 BankCard，
    /// 无公司手续费，记账金额 = 贷方金额
    /// </summary>
    public class FrmImportNX : FrmImportRemitance
    {
        public FrmImportNX()
        {
            Text = "农信网银交易信息导入";
            TemplateFile = "农信网银导入模板.xls";
            RType = "N";
            StationKey = "BankCard";
            KeyHeaders = new[] { "对方账号", "对方帐号", "付款人账号" };
            CardHeaders = KeyHeaders;
            DateHeaders = new[] { "交易日期", "交易时间" };
            MoneyHeaders = new[] { "贷方金额", "收入金额" };
            NumberHeaders = new[] { "交易流水号", "流水号" };
            KindHeaders = new[] { "摘要", "用途", "对方户名" };
        }
    }
}
