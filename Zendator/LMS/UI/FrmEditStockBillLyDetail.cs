/*
 * Shows a dialog that turns one goods item and one of its stock batches into a single requisition
 * line. On load, the valid goods list is bound to the picker. Each change of item reloads that
 * item's batches into the grid and resets the price. OK checks the inputs and then replaces
 * detailDict's contents before closing with OK, so the caller reads detailDict only after the
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 物资领用明细：选择物品和入库批次（可用数 = 批次数量 - 锁定数），填写领用数量和出库单价；
    /// 确定后以批次编号为键放入 detailDict（物品编号、名称、数量、出库价、入库价、单位，批次号记在 Remark 的“^”之后）。
    /// 修改时调用方给出 itemid、itembatchid、itemnum、itemprice
    /// </summary>
    public partial class FrmEditStockBillLyDetail : BaseForm
    {
        /// <summary>
        /// Holds at most one entry after OK, keyed by the batch ID as text.
        /// </summary>
        public Dictionary<string, GoodsItemInfo> detailDict = new Dictionary<string, GoodsItemInfo>();
        /// <summary>
        /// An empty itemid means a new line; any other value puts the form in edit mode at load.
        /// </summary>
        public string itemid = "";
        public string itembatchid = "";
        public string itemnum = "";
        public string itemprice = "";
        private DataTable goods;

        public FrmEditStockBillLyDetail()
        {
            InitializeComponent();
        }

        private void FrmEditStockBillLyDetail_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Only goods with IsValid='1' can be chosen, so an edited line whose item is no longer
            // valid finds no row in SelectedGoods.
            goods = CallerFactory<IGoodsItemService>.Instance.FindToDataTable("IsValid='1'");
            DialogCommon.Bind(txtGoods, goods, "GoodsName", "ID");
            if (itemid != "")
            {
                // Setting EditValue raises txtGoods_EditValueChanged, which fills the batch grid
                // and overwrites txtPrice. The price is therefore restored afterwards, and the
                // loop below can find the batch row.
                txtGoods.EditValue = itemid;
                txtGoods.Enabled = false;
                txtNum.Text = itemnum;
                txtPrice.Text = itemprice;
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (Convert.ToString(gridView1.GetRowCellValue(i, "ID")) == itembatchid)
                    {
                        gridView1.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Scans the cached goods table for the row whose ID text equals the picker's value,
        /// returning null when nothing is chosen or nothing matches.
        /// </summary>
        private DataRow SelectedGoods()
        {
            string id = Convert.ToString(txtGoods.EditValue);
            foreach (DataRow row in goods.Rows)
            {
                if (row["ID"].ToString() == id)
                {
                    return row;
                }
            }
            return null;
        }

        private void txtGoods_EditValueChanged(object sender, EventArgs e)
        {
            DataRow item = SelectedGoods();
            if (item == null)
            {
                gridControl1.DataSource = null;
                return;
            }
            txtPrice.Text = item["CKPrice"].ToString();
            // Available is Amount minus LockAmount, with a null lock counted as 0. For example,
            // Amount 10 with lock 3 gives 7, and Amount 10 with no lock gives 10.
            DataTable batches = CallerFactory<IGoodsBatchItemService>.Instance.SqlTableByValues("select ID,BatchNo 批次号,Amount 入库数量,isnull(LockAmount,0) 锁定数量,Amount-isnull(LockAmount,0) 可用数量,RKPrice 入库单价 from TO_GoodsBatchItem where GoodsID=@p0 order by ID",
                item["ID"].ToString());
            gridControl1.DataSource = batches;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow item = SelectedGoods();
            DataRow batch = gridView1.GetFocusedDataRow();
            if (item == null || batch == null)
            {
                MessageDxUtil.ShowTips("请选择物品和批次");
                return;
            }
            int quantity;
            if (!int.TryParse(txtNum.Text.Trim(), out quantity) || quantity <= 0)
            {
                MessageDxUtil.ShowTips("请输入领用数量");
                txtNum.Focus();
                return;
            }
            int available = batch["可用数量"].ToString().ToInt32(0);
            // The cap applies only when the focused batch differs from itembatchid. For example,
            // with 5 available on another batch, 8 is rejected, while the batch being edited
            // accepts any positive quantity.
            if (batch["ID"].ToString() != itembatchid && quantity > available)
            {
                MessageDxUtil.ShowTips("领用数量不能大于可用数量" + available);
                txtNum.Focus();
                return;
            }
            decimal price;
            if (!decimal.TryParse(txtPrice.Text.Trim(), out price) || price < 0)
            {
                MessageDxUtil.ShowTips("请输入出库单价");
                txtPrice.Focus();
                return;
            }
            GoodsItemInfo gii = new GoodsItemInfo();
            gii.ID = item["ID"].ToString().ToInt32(0);
            gii.GoodsName = item["GoodsName"].ToString();
            gii.Unit = item["Unit"].ToString();
            gii.StockNum = quantity;
            gii.CKPrice = price;
            gii.RKPrice = batch["入库单价"].ToString().ToDecimal(0);
            // The batch number travels in Remark after a caret, since GoodsItemInfo is reused for
            // this line.
            gii.Remark = "^" + batch["批次号"].ToString();
            // Clearing first keeps exactly one entry, even if the dialog instance is reused.
            detailDict.Clear();
            detailDict.Add(batch["ID"].ToString(), gii);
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
