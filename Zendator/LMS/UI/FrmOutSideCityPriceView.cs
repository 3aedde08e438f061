/*
 * Shows a caller-supplied price table with this account's surcharges added to five price columns
 * of every row, in a grid that shows only a fixed set of columns with Chinese captions. All work
 * happens in the Load handler. Add does the per-cell arithmetic and keeps each column's type. OK
 * and Cancel only set DialogResult, so after OK the caller reads the surcharged table from
 * dtPriceList. With no table, OK is disabled and the grid stays empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 对外报价预览：在调用方交来的报价表（dtPriceList，行序不变）上加上本账户的加价（info：起步价、100kg以下、1000kg以上、0.1m3以下、1m3以上），
    /// 显示加价后的报价，确定（导出）后调用方读取加价后的 dtPriceList
    /// </summary>
    public partial class FrmOutSideCityPriceView : BaseForm
    {
        /// <summary>
        /// Optional: when null, rows keep their prices and lblInfo is left unchanged.
        /// </summary>
        public StationFillManPriceInfo info = null;
        public DataTable dtPriceList = null;

        public FrmOutSideCityPriceView()
        {
            InitializeComponent();
        }

        private void FrmOutSideCityPriceView_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            // Checked before the copy, since Copy on null would throw.
            if (dtPriceList == null)
            {
                btnOK.Enabled = false;
                return;
            }
            // 在副本上加价，调用方的原表不变
            dtPriceList = dtPriceList.Copy();
            // Reassigning dtPriceList to the copy is what lets the caller read the surcharged rows
            // after OK.
            if (info != null)
            {
                lblInfo.Text = "起步价+" + info.StartPrice + "，100kg以下+" + info.WeightPrice1.ToString("0.##") + "，1000kg以上+" + info.WeightPrice3.ToString("0.##")
                    + "，0.1m3以下+" + info.BulkPrice1.ToString("0.##") + "，1m3以上+" + info.BulkPrice3.ToString("0.##");
                foreach (DataRow row in dtPriceList.Rows)
                {
                    Add(row, "StartPrice", info.StartPrice);
                    Add(row, "WeightPrice1", info.WeightPrice1);
                    Add(row, "WeightPrice3", info.WeightPrice3);
                    Add(row, "BulkPrice1", info.BulkPrice1);
                    Add(row, "BulkPrice3", info.BulkPrice3);
                }
            }
            gridControl1.DataSource = dtPriceList;
            string[,] captions = { { "province", "省份" }, { "StationName", "到达网点" }, { "SubCityName", "到达站" }, { "SubCityType", "类型" }, { "StartPrice", "起步价" },
                { "WeightPrice1", "100kg以下" }, { "WeightPrice3", "1000kg以上" }, { "BulkPrice1", "0.1m3以下" }, { "BulkPrice3", "1m3以上" }, { "IsDHDS", "支持代收" } };
            // Every column starts hidden and is shown only if its field name matches an entry in
            // captions, ignoring case; columns absent from the table are simply never matched.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = false;
                for (int i = 0; i < captions.GetLength(0); i++)
                {
                    if (string.Equals(column.FieldName, captions[i, 0], StringComparison.OrdinalIgnoreCase))
                    {
                        column.Caption = captions[i, 1];
                        column.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds value to one cell. A missing column or DBNull cell is skipped, so tables lacking a
        /// price column still work. The cell is read through its text form and ToDecimal(0).
        /// Example: a string cell "12.5" plus 3 becomes "15.5", formatted with "0.##". A numeric
        /// column gets the sum converted back to its own DataType.
        /// </summary>
        private static void Add(DataRow row, string column, decimal value)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
            {
                return;
            }
            decimal sum = row[column].ToString().ToDecimal(0) + value;
            row[column] = row.Table.Columns[column].DataType == typeof(string) ? (object)sum.ToString("0.##") : Convert.ChangeType(sum, row.Table.Columns[column].DataType);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
