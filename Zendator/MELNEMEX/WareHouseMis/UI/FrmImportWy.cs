namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 建行网银对账单导入网点汇款（交易类型 H 汇款）：收入行（贷方发生额）按对方账号匹配网点的 BankCard，
    /// 无公司手续费，记账金额 = 贷方发生额
    /// </summary>
    public class FrmImportWy : FrmImportRemitance
    {
        public FrmImportWy()
        {
            Text = "建行网银交易信息导入";
            TemplateFile = "建行网银导入模板.xls";
            RType = "H";
            StationKey = "BankCard";
            KeyHeaders = new[] { "对方账号", "对方帐号", "付款人账号" };
            CardHeaders = KeyHeaders;
            DateHeaders = new[] { "交易时间", "记账日期", "交易日期" };
            MoneyHeaders = new[] { "贷方发生额", "贷方发生额（收入）", "收入金额" };
            NumberHeaders = new[] { "账户明细编号-交易流水号", "交易流水号", "流水号" };
            KindHeaders = new[] { "摘要", "对方户名" };
        }
    }
}
