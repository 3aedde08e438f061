using System.Data;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 网点记账导入（TFin_CostAccount，打开自 FrmCostAccount 的“导入”）：工作表每行一笔网点记账，
    /// 列为 合同号（网点编号）、科目编码（中心记账科目 TFin_CityCategroy 900/901）、费用金额、费用说明、
    /// 记账类型（分成记账/应收记账；也认导出表的列名 科目、金额、费用类型）。预览中核对网点、科目、金额和记账类型，
    /// 有不能导入的行时给出失败原因且整批不导入；全部无误时交给 ICostAccountService.ImportCostAccount
    /// （记为已复核，复核人为当前用户，金额非负为 004001、负数为 004002）。
    /// </summary>
    public class FrmImportWDJZ : FrmImportBase
    {
        public FrmImportWDJZ()
        {
            Text = "网点记账导入";
            TemplateFile = "网点记账导入模板.xls";
        }

        protected override string[] SumColumns
        {
            get { return new[] { "费用金额" }; }
        }

        protected override DataTable ToPreview(DataTable sheet)
        {
            DataTable stations = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StationName from TM_CityList");
            DataTable subjects = CallerFactory<ICityCategroyService>.Instance.FindToDataTable("IsValid='1' and StationID in('900','901')");
            DataTable data = DataTableHelper.CreateTable("合同号,网点名称,科目,科目名称,费用金额,费用说明,记账类型,失败原因");
            foreach (DataRow src in sheet.Rows)
            {
                DataRow row = data.NewRow();
                row["合同号"] = Cell(src, "合同号", "网点编号");
                row["科目"] = Cell(src, "科目编码", "科目");
                row["费用金额"] = Cell(src, "费用金额", "金额");
                row["费用说明"] = Cell(src, "费用说明");
                row["记账类型"] = Cell(src, "记账类型", "费用类型");
                string reason = "";
                DataRow[] station = stations.Select("StationID='" + row["合同号"].ToString().Replace("'", "''") + "'");
                DataRow[] subject = subjects.Select("Code='" + row["科目"].ToString().Replace("'", "''") + "'");
                if (station.Length > 0) row["网点名称"] = station[0]["StationName"]; else reason += "网点不存在;";
                if (subject.Length > 0) row["科目名称"] = subject[0]["Name"]; else reason += "科目不存在;";
                if (row["费用金额"].ToString().ToDecimal(0) == 0) reason += "金额为空;";
                if (row["记账类型"].ToString() != "分成记账" && row["记账类型"].ToString() != "应收记账") reason += "记账类型应为分成记账或应收记账;";
                row["失败原因"] = reason;
                data.Rows.Add(row);
            }
            return data;
        }

        protected override bool SaveData()
        {
            if (dataPreview.Select("[失败原因]<>''").Length > 0)
            {
                MessageDxUtil.ShowTips("有不能导入的记录（见失败原因），请修改后重新导入");
                return false;
            }
            DataTable costdt = DataTableHelper.CreateTable("科目,StationID,费用金额,费用说明,记账类型,Auditer");
            foreach (DataRow row in dataPreview.Rows)
            {
                costdt.Rows.Add(row["科目"], row["合同号"], row["费用金额"], row["费用说明"], row["记账类型"], LoginUserInfo.FullName);
            }
            string result = CallerFactory<ICostAccountService>.Instance.ImportCostAccount(costdt);
            if (result != "")
            {
                MessageDxUtil.ShowTips("导入失败：" + result);
                return false;
            }
            MessageDxUtil.ShowTips("导入成功");
            return true;
        }
    }
}
