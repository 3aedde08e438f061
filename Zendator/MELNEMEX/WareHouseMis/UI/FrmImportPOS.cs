/*
 * Sets up the remittance import for card terminal rows. The terminal number finds the station by
 * its POSCode, and CorpFee picks the company fee from the card kind text.
 */
using System;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 银联POS交易导入网点汇款（交易类型 U 银联POS）：按终端号匹配网点的 POSCode；公司手续费按卡种用配置的费率：
    /// 借记卡 POS_JJKRation（与银行手续费合计不超过 20），微信/支付宝/二维码 POS_WXRation，贷记卡/外卡 POS_OtherRatio
    /// </summary>
    public class FrmImportPOS : FrmImportRemitance
    {
        public FrmImportPOS()
        {
            Text = "银联POS机交易信息导入";
            TemplateFile = "银联POS导入模板.xls";
            RType = "U";
            StationKey = "POSCode";
            KeyHeaders = new[] { "终端号" };
            CardHeaders = new[] { "卡号", "交易账号" };
            DateHeaders = new[] { "交易时间", "交易日期" };
            MoneyHeaders = new[] { "交易金额", "交易金额（元）", "交易金额(元)" };
            FeeHeaders = new[] { "手续费", "手续费（元）", "手续费(元)", "商户手续费" };
            ClearHeaders = new[] { "清算金额", "结算金额", "总结算金额" };
            NumberHeaders = new[] { "系统跟踪号", "参考号", "订单号" };
            KindHeaders = new[] { "卡类型", "卡种", "支付类型" };
        }

        protected override decimal CorpFee(string kind, decimal tradingMoney, decimal bankPoundage)
        {
            // Debit is tested first, so a kind text containing both debit and credit wording is
            // charged as debit.
            if (kind.Contains("借记"))
            {
                decimal fee = tradingMoney * dJJKRation;
                // Example: 10000 traded at a 0.005 rate gives 50. With a bank fee of 5, the total
                // of 55 exceeds 20, so 15 is returned.
                return fee + bankPoundage > 20 ? 20 - bankPoundage : fee;
            }
            // The two wallet names must match exactly, while the other names match as substrings.
            if (kind == "微信" || kind == "支付宝" || kind.Contains("二维码") || kind.Contains("云闪付")) return tradingMoney * dWXRation;
            if (kind.Contains("贷记") || kind.Contains("信用") || kind.Contains("外卡")) return tradingMoney * dOtherRatio;
            // Any other kind throws instead of yielding a fee.
            throw new Exception("未匹配到卡种！");
        }
    }
}
