/*
 * Updates transfer-station prices from a sheet. ToPreview loads each named station from the
 * service, copies each recognised price column onto that entity by reflection using Fields, and
 * notes a reason on rows it cannot use. SaveData refuses the batch if any reason is present;
 * otherwise it sends the entities collected during preview. ToPreview must therefore run before
 * SaveData, and the list field carries its result between them.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 中转站价格导入（TM_SubCity，打开自 FrmSubCity 的“导入”）：工作表每行一个中转站（列“中转站名称”），
    /// 其余列为要改的价格（列名见 Fields，没有的列保持原值）。预览中核对中转站是否存在、数值是否正确，
    /// 有不能导入的行时整批不导入；全部无误时交给 ISubCityService.SetSubCityPrice（按中转站名称更新）。
    /// </summary>
    public class FrmImportSubCity : FrmImportBase
    {
        /// <summary>列名 → SubCityInfo 属性（SetSubCityPrice 写的各价格）</summary>
        private static readonly string[,] Fields =
        {
            { "起步价", "StartPrice" }, { "重量单价1", "WeightPrice1" }, { "重量单价2", "WeightPrice2" }, { "重量单价3", "WeightPrice3" },
            { "体积单价1", "BulkPrice1" }, { "体积单价2", "BulkPrice2" }, { "体积单价3", "BulkPrice3" },
            { "续重成本", "XJcost" }, { "续重公斤", "XJNumber" },
            { "起步价A", "StartPrice_A" }, { "重量单价1A", "WeightPrice1_A" }, { "重量单价2A", "WeightPrice2_A" }, { "重量单价3A", "WeightPrice3_A" },
            { "体积单价1A", "BulkPrice1_A" }, { "体积单价2A", "BulkPrice2_A" }, { "体积单价3A", "BulkPrice3_A" },
            { "续重成本A", "XJcost_A" }, { "续重公斤A", "XJNumber_A" },
            { "预警手机", "YJ_EPhone" }, { "单件报价", "FreightNumPrice" }, { "分成票参考价限价率", "SWBasePriceRatio" }
        };

        /// <summary>
        /// Entities built by the latest preview; SaveData sends exactly these, not the preview
        /// table.
        /// </summary>
        private readonly List<SubCityInfo> list = new List<SubCityInfo>();

        public FrmImportSubCity()
        {
            Text = "中转站价格导入";
            TemplateFile = "中转站价格导入模板.xls";
        }

        protected override DataTable ToPreview(DataTable sheet)
        {
            // Cleared so that a second preview does not keep entities from an earlier sheet.
            list.Clear();
            // The copy keeps the sheet's own columns for display and adds the reason column
            // without altering the source.
            DataTable data = sheet.Copy();
            data.Columns.Add("失败原因");
            foreach (DataRow row in data.Rows)
            {
                row["失败原因"] = "";
                string name = Cell(row, "中转站名称");
                // Each row costs one service lookup. A blank name skips the lookup and is reported
                // the same as an unknown station.
                SubCityInfo info = name == "" ? null : CallerFactory<ISubCityService>.Instance.FindSingleByValues("SubCityName=@p0", name);
                if (info == null)
                {
                    row["失败原因"] = "中转站不存在";
                    continue;
                }
                for (int i = 0; i < Fields.GetLength(0); i++)
                {
                    // A column absent from the sheet leaves the loaded value unchanged, so a sheet
                    // may carry only some of the prices.
                    if (!HasColumn(data, Fields[i, 0])) continue;
                    string text = Cell(row, Fields[i, 0]);
                    PropertyInfo property = typeof(SubCityInfo).GetProperty(Fields[i, 1]);
                    decimal number;
                    if (property.PropertyType == typeof(string))
                    {
                        // Text properties take the cell as it is, even when it is empty.
                        property.SetValue(info, text, null);
                    }
                    else if (decimal.TryParse(text, out number))
                    {
                        // Int properties get the parsed value truncated, e.g. 12.7 becomes 12;
                        // other types are given the decimal.
                        property.SetValue(info, property.PropertyType == typeof(int) ? (object)(int)number : number, null);
                    }
                    else
                    {
                        // A blank numeric cell also fails TryParse and is reported. Reasons
                        // accumulate, so two bad columns give two entries.
                        row["失败原因"] = row["失败原因"] + Fields[i, 0] + "不是数字;";
                    }
                }
                // Rows with bad numbers are still added, which is why SaveData checks the reasons
                // before sending anything.
                list.Add(info);
            }
            return data;
        }

        protected override bool SaveData()
        {
            // Any non-empty reason blocks the whole batch; unknown stations never reach the list.
            if (dataPreview.Select("[失败原因]<>''").Length > 0)
            {
                MessageDxUtil.ShowTips("有不能导入的记录（见失败原因），请修改后重新导入");
                return false;
            }
            if (!CallerFactory<ISubCityService>.Instance.SetSubCityPrice(list, ""))
            {
                MessageDxUtil.ShowTips("导入失败");
                return false;
            }
            MessageDxUtil.ShowTips("导入成功");
            return true;
        }
    }
}
