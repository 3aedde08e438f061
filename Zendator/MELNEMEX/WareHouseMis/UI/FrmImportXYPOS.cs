using System;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 兴业银行POS交易导入网点汇款（交易类型 P POS）：按终端号匹配网点的 POSCode；公司手续费按卡种用配置的费率：
    /// 借记卡 POS_JJKRation_XY（银行手续费达 20 时不收），微信/支付宝 POS_WXRation，信用卡/贷记卡/未知 POS_OtherRatio
    /// </summary>
    public class FrmImportXYPOS : FrmImportRemitance
    {
        public FrmImportXYPOS()
        {
            Text = "兴业POS机交易信息导入";
            TemplateFile = "兴业银行POS导入模板.xls";
            RType = "P";
            StationKey = "POSCode";
            dJJKRation = Ratio("POS_JJKRation_XY");
            KeyHeaders = new[] { "终端号" };
            CardHeaders = new[] { "转入卡号", "卡号" };
            DateHeaders = new[] { "交易时间", "交易日期" };
            MoneyHeaders = new[] { "交易金额(元)", "交易金额" };
            FeeHeaders = new[] { "手续费(元)", "手续费" };
            ClearHeaders = new[] { "结算金额(元)", "结算金额" };
            NumberHeaders = new[] { "交易流水号", "参考号" };
            KindHeaders = new[] { "转出卡卡种", "卡种" };
        }

        protected override decimal CorpFee(string kind, decimal tradingMoney, decimal bankPoundage)
        {
            if (kind == "借记卡") return bankPoundage < 20 ? tradingMoney * dJJKRation : 0;
            if (kind == "微信" || kind == "支付宝") return tradingMoney * dWXRation;
            if (kind == "信用卡" || kind == "贷记卡" || kind == "未知") return tradingMoney * dOtherRatio;
            throw new Exception("未匹配到卡种！");
        }
    }
}
