/*
 * Toolbar handlers for a freight-bill list form. Most of them read the focused or checked rows of
 * winGridView1, re-read the bill from tf_freightbill through IFreightBillService, and then open an
 * edit, void-memo, reprint or routing dialog, calling BindData(false) afterwards to refresh the
 * list. The local-search handler fills the shared dtexport table from the SQLite table
 * S_TF_FreightBill. The export handler writes whatever dtexport currently holds to an Excel file.
 * Upload calls UpLoad and then reruns the local search so the grid shows the rows that remain.
 * Text values placed into SQL strings go through EscapeSql first.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.Utils.Menu;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.UI;
using System.Collections.Generic;
using System.Drawing;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.WareHouseMis.BLL;
using System.Linq;
using Newtonsoft.Json;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBill : BaseDock
    {
        #region 工具栏的功能按钮
        /// <summary>
        /// Opens the creation dialog unless bill creation is switched off. The dialog's OnDataSaved
        /// event is wired to dlg_OnDataSaved, and InitFunction hands it the login and function
        /// rights before it is shown modally; the list reloads only when the dialog returns OK.
        /// </summary>
        private void btnAddAuto_Click(object sender, EventArgs e)
        {
            // Only the exact string "1" blocks creation; any other value, including null, lets the
            // dialog open.
            if (IsDisableAddBill == "1")
            {
                MessageDxUtil.ShowTips("已被禁止开单,请联系总部!");
                return;
            }
            // The first constructor argument is "1" here, while btnEdit_Click passes "3" and also
            // sets ID before showing the dialog.
            FrmFreightBillEditAuto2023 dlg = new FrmFreightBillEditAuto2023("1", "0");
            dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                this.BindData(false);
            }
        }

        /// <summary>
        /// Edits the focused row. The state and bill-type checks use a fresh database read of
        /// tf_freightbill rather than the grid's display text, so a bill whose state changed after
        /// the list was loaded is still refused.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string sID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(sID))
            {
                string state = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("State");
                string billType = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("BillType");

                string sfState = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("BillProperty");
                // with(nolock) reads the row without taking shared locks. If the ID matches no
                // row, the method returns without a message.
                DataTable dt1 = CallerFactory<IFreightBillService>.Instance.SqlTable("select state,fp_type from tf_freightbill with(nolock) where id='" + EscapeSql(sID) + "'");
                if (dt1.Rows.Count <= 0)
                {
                    return;
                }
                // The state column is compared with the description text of
                // FreightState.States.Start, so it stores that description and not a numeric code.
                if (dt1.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.Start))
                {
                    MessageDxUtil.ShowTips("只有待运的才能修改票据!");
                    return;
                }
                // fp_type "5" is refused here; in btnReject_Click the same code selects the
                // separate negotiated-price void path.
                if (dt1.Rows[0]["fp_type"].ToString() == "5")
                {
                    MessageDxUtil.ShowTips("议价票不能修改票据!");
                    return;
                }
                // BillProperty is taken from the grid's display text and must be exactly "0"; any
                // other property value blocks editing.
                if (sfState != "0")
                {
                    MessageDxUtil.ShowTips("原返票、回单票和京东票不允许修改!");
                    return;
                }
                // The dialog gets the row's ID before ShowDialog so that it opens on that bill in
                // mode "3".
                FrmFreightBillEditAuto2023 dlg = new FrmFreightBillEditAuto2023("3", "0");
                dlg.ID = sID;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    this.BindData(false);
                }
            }
            else
            {
                MessageDxUtil.ShowTips("请选择要操作的记录！");
                return;
            }
        }

        /// <summary>
        /// Voids exactly one checked row: zero or several checked rows produce a tip, so the loop
        /// below runs once. Which memo dialog opens depends on the bill type, fp_type and current
        /// state read from the database.
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            List<int> rows = winGridView1.GetCheckedRows();
            if (rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要作废的记录！");
                return;
            }
            else if (rows.Count > 1)
            {
                MessageDxUtil.ShowTips("不能多条记录同时作废！");
                return;
            }

            foreach (int nRow in rows)
            {
                string sID = this.winGridView1.GridView1.GetRowCellDisplayText(nRow, "ID");
                string billID = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "BillID");
                string BillType = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "BillType");
                string state = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "State");
                string Eaid = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "Eaddress");
                string sfState = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "BillProperty");
                string OldBillID = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "RelationBillID");
                // A related bill ID of exactly ten characters, such as "1234567890", blocks
                // voiding before any database read.
                if (OldBillID.Length == 10)
                {
                    MessageDxUtil.ShowTips("10位票号原返后不能撤销原返！！！");
                    return;
                }
                // The grid shows the bill type as text, and only "微机票" and "移动票" pass; the export
                // handler maps codes 1 and 2 to these same strings.
                if (BillType == "微机票" || BillType == "移动票")
                {
                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable("select state,payment,commision,StartStation,EndStation,FP_Type from tf_freightbill where id='" + EscapeSql(sID) + "'");
                    if (dt2.Rows.Count <= 0)
                    {
                        return;
                    }
                    // Negotiated-price path: FP_Type must be "5" and state must equal "在" followed
                    // by the user's headquarters name. For a headquarters named X, the state must
                    // read "在X".
                    if (dt2.Rows[0]["FP_Type"].ToString() == "5" && dt2.Rows[0]["state"].ToString() == "在" + LoginUserInfo.BelongHQName)
                    {

                        // Loads the city record of the bill's start station. Voiding is allowed
                        // only when that record's ZKStations contains the bill's end station.
                        CityListInfo fi = Zendator.LMS.DALSQL.CityList.Instance.FindSingle("StationID='" + EscapeSql(dt2.Rows[0]["StartStation"].ToString()) + "'");
                        if (fi.ZKStations.IndexOf(dt2.Rows[0]["EndStation"].ToString()) >= 0)
                        {
                            // Both paths pass the same bill details to the memo dialog and differ
                            // only in type: "9" on this path and "1" on the ordinary one.
                            FrmAddFreightDeleteMemo frm = new FrmAddFreightDeleteMemo();
                            frm.billid = billID;
                            frm.endstation = Eaid;
                            frm.type = "9";
                            frm.billproperty = sfState;
                            frm.oldBillId = OldBillID;
                            frm.BillTypeName = BillType;
                            frm.BID = sID;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                this.BindData(false);
                            }
                        }
                        else
                        {
                            MessageDxUtil.ShowTips("该议价票不能作废！");
                            return;
                        }

                    }
                    else
                    {
                        // Ordinary machine and mobile bills can be voided only while their
                        // database state is still the Start description.
                        if (dt2.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.Start))
                        {
                            MessageDxUtil.ShowTips("只有待运的货物才能作废！");
                            return;
                        }
                        FrmAddFreightDeleteMemo frm = new FrmAddFreightDeleteMemo();
                        frm.billid = billID;
                        frm.endstation = Eaid;
                        frm.type = "1";
                        frm.billproperty = sfState;
                        frm.oldBillId = OldBillID;
                        frm.BillTypeName = BillType;
                        frm.BID = sID;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.BindData(false);
                        }
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("只有机打票才可进行作废！");
                    return;
                }
            }

        }

        /// <summary>
        /// Reprints the checked rows. It first checks every row against a print-count limit, and
        /// refuses the whole batch if any row fails, before printing anything.
        /// </summary>
        private void btnBillPrint_Click(object sender, EventArgs e)
        {
            List<int> rows = winGridView1.GetCheckedRows();
            if (rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要补打的记录！");
                return;
            }

            // The limit comes from the active BillPrintNum config row (IsUse='1'). When no such
            // row exists it stays at "1", and only the first matching row's ConValue is read.
            DataTable dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName = 'BillPrintNum' and IsUse='1'");
            string sValue = "1";
            if (dt.Rows.Count > 0)
            {
                sValue = dt.Rows[0]["ConValue"].ToString();
            }

            bool needReturn = true;
            // A row fails when its type is neither mobile nor machine and its grid print count is
            // below the limit. With the limit at 1, a manual bill printed 0 times blocks the
            // batch, a manual bill printed 2 times passes, and machine or mobile rows always pass.
            foreach (int nRow in rows)
            {
                string type = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "BillType");
                int printTime = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "PrintTimes").ToInt32();
                if (type != "移动票" && type != "微机票" && printTime < sValue.ToInt32())
                {
                    needReturn = false;
                    break;
                }
            }

            if (!needReturn)
            {
                MessageDxUtil.ShowTips("选择的记录中有不符合打印条件的记录，请重新选择。");
                return;
            }

            else
            {

                // The button stays disabled while the batch prints, so another click cannot start
                // a second batch at the same time.
                this.btnBillPrint.Enabled = false;
                foreach (int nRow in rows)
                {
                    string sID = this.winGridView1.GridView1.GetRowCellDisplayText(nRow, "ID");
                    string Saddress = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "Saddress");
                    string Eaddress = this.winGridView1.gridView1.GetRowCellDisplayText(nRow, "Eaddress");

                    // The print decision uses PrintTimes from the freshly loaded record, not the
                    // grid. With the limit at 1, a bill with PrintTimes 0 prints, while one at 1
                    // shows a tip and is skipped without stopping the rest of the batch.
                    FreightBillInfo billInfo = CallerFactory<IFreightBillService>.Instance.FindByID(sID);

                    if (billInfo.PrintTimes < sValue.ToInt32())
                    {
                        // Before printing, the record's station fields are overwritten with the
                        // grid's Saddress and Eaddress display values.
                        billInfo.StartStation = Saddress;
                        billInfo.EndStation = Eaddress;
                        PrintFreightBill print = new PrintFreightBill();
                        // "补" is passed as the print mark for this reprint; the last three
                        // arguments are null.
                        print.PrintBill(billInfo, "补", LoginUserInfo, null, null, null);

                    }
                    else
                    {
                        MessageDxUtil.ShowTips("该运单已经打印");
                    }

                }
                this.btnBillPrint.Enabled = true;
                // The list reloads once after the whole batch, not after each bill.
                this.BindData(false);
            }
        }

        /// <summary>
        /// Opens the routing dialog when a cell in the 票号 column is double-clicked. Clicks on
        /// headers, empty space or a negative row handle are ignored.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int nRow = this.winGridView1.gridView1.FocusedRowHandle;
            if (nRow < 0)
                return;

            // Control.MousePosition is in screen coordinates and must be converted to client
            // coordinates before CalcHitInfo can tell whether the click landed in a row cell.
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (info.InRowCell == false)
                return;

            // GetDataRow returns the DataRow behind the grid row, which works because the grid is
            // bound to a DataTable. The BillID column must exist in that table.
            DataRow row = this.winGridView1.gridView1.GetDataRow(nRow);
            string sID = row["BillID"].ToString();

            // The column is matched by its caption text, so renaming the 票号 alias would disable
            // this dialog.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (sID != "")
                {
                    var frmDirectsList = new FrmFreightBillDirects() { billid = sID };
                    frmDirectsList.ShowDialog();
                }
            }
        }
        #endregion
        #region 列表显示的字段和格式
        /// <summary>
        /// Copies every row of dtexport into a new table with Chinese column headers and saves it
        /// as Excel. Because dtexport is the table bound by the last query that set it, the file
        /// matches the current list rather than the checked rows.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is the module name, a hyphen and today's date in yyyyMMdd
            // form with a .xls extension; cancelling the dialog yields an empty name and nothing
            // is exported.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // In the column spec, "序号|int" gives the row-number column an int type; the other
                // entries carry no type suffix.
                DataTable dt = DataTableHelper.CreateTable("序号|int," +
                                                           "类别," +
                                                           "票据类型," +
                                                           "票号," +
                                                           "货号," +
                                                           "货物状态," +
                                                           "发货日期," +
                                                           "起运站," +
                                                           "到达站," +
                                                           "运费方式," +
                                                           "运费," +
                                                           "代收款," +
                                                           "佣金," +
                                                           "税金," +
                                                           "保费," +
                                                           "现付送货费," +
                                                           "提付送货费," +
                                                           "派送费," +
                                                           "城乡配送费," +
                                                           "运单打印次数," +
                                                           "签回单," +
                                                           "等通知放货," +
                                                           "货物名称," +
                                                           "件数," +
                                                           "会员号," +
                                                           "发货人," +
                                                           "发货电话," +
                                                           "收货人," +
                                                           "收货电话," +
                                                           "货区," +
                                                           "操作员," +
                                                           "备注");

                int i = 1;
                // The row number i starts at 1 and increases by one per exported row, independent
                // of the loop index k.
                for (int k = 0; k < dtexport.Rows.Count; k++)
                {
                    DataRow row = dt.NewRow();
                    row["序号"] = i++;
                    row["类别"] = dtexport.Rows[k]["TransType"].ToString();
                    //票据类型转换为“手工票”、“微机票”或“移动票”
                    string sType = dtexport.Rows[k]["BillType"].ToString();
                    // Bill type codes 0, 1 and 2 become manual, machine and mobile text; any other
                    // code leaves the cell empty.
                    if (sType == "0") { row["票据类型"] = "手工票"; }
                    else if (sType == "1") { row["票据类型"] = "微机票"; }
                    else if (sType == "2") { row["票据类型"] = "移动票"; }
                    row["票号"] = dtexport.Rows[k]["BillID"].ToString();
                    row["货号"] = dtexport.Rows[k]["BillCode"].ToString();
                    row["货物状态"] = dtexport.Rows[k]["State"].ToString();
                    row["发货日期"] = dtexport.Rows[k]["SendDate"].ToString();
                    row["起运站"] = dtexport.Rows[k]["Saddress"].ToString();
                    row["到达站"] = dtexport.Rows[k]["Eaddress"].ToString();
                    row["运费方式"] = dtexport.Rows[k]["Payment"].ToString();
                    row["运费"] = dtexport.Rows[k]["Carriage"].ToString();
                    row["代收款"] = dtexport.Rows[k]["Commision"].ToString();
                    row["佣金"] = dtexport.Rows[k]["XXFValue"].ToString();
                    row["税金"] = dtexport.Rows[k]["TaxValue"].ToString();
                    row["保费"] = dtexport.Rows[k]["BFValue"].ToString();
                    row["现付送货费"] = dtexport.Rows[k]["SHFValue"].ToString();
                    row["提付送货费"] = dtexport.Rows[k]["TFSHF"].ToString();
                    row["派送费"] = dtexport.Rows[k]["PSFee"].ToString();
                    row["城乡配送费"] = dtexport.Rows[k]["CXPSFee"].ToString();
                    row["运单打印次数"] = dtexport.Rows[k]["PrintTimes"].ToString();
                    // Both flags export as "是" only when the stored value is "1"; anything else
                    // exports as an empty cell.
                    row["签回单"] = dtexport.Rows[k]["ISBackTicket"].ToString() == "1" ? "是" : "";
                    row["等通知放货"] = dtexport.Rows[k]["ISWaitInform"].ToString() == "1" ? "是" : "";
                    row["货物名称"] = dtexport.Rows[k]["FreightName"].ToString();
                    row["件数"] = dtexport.Rows[k]["FreightNum"].ToString();
                    row["会员号"] = dtexport.Rows[k]["SCardNum"].ToString();
                    row["发货人"] = dtexport.Rows[k]["SName"].ToString();
                    row["发货电话"] = dtexport.Rows[k]["SPhone"].ToString();
                    row["收货人"] = dtexport.Rows[k]["EName"].ToString();
                    row["收货电话"] = dtexport.Rows[k]["EPhone"].ToString();
                    row["货区"] = dtexport.Rows[k]["PlatCode"].ToString();
                    row["操作员"] = dtexport.Rows[k]["FillName"].ToString();
                    row["备注"] = dtexport.Rows[k]["Memo"].ToString();

                    dt.Rows.Add(row);
                }

                // AsposeExcelTools reports failures through errmsg, while any exception thrown
                // during the write is logged and shown, so the form stays open in both cases.
                try
                {
                    string errmsg = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errmsg);
                    if (!string.IsNullOrEmpty(errmsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errmsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Process.Start on the file path opens it with whatever program the
                            // system associates with .xls files.
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows bills from the local SQLite table for the login station that do not have UpState
        /// '1'. It binds them to the grid and dtexport, then sets column captions, read-only
        /// columns and footer sums.
        /// </summary>
        private void btnSearchlocal_Click(object sender, EventArgs e)
        {
            BindEnabled("local");
            // Only the columns listed here are visible. Aliases for columns not in this list, such
            // as PutCommsionType, have no visible effect.
            winGridView1.DisplayColumns = "UpState,UpDate,UpError,TransType,BillType,BillID,BillCode,State,SendDate,Saddress,Eaddress,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,TFSHF,PrintTimes,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,FillName,Memo,OutSideFee";

            winGridView1.AddColumnAlias("UpState", "上传状态");
            winGridView1.AddColumnAlias("UpDate", "上传日期");
            winGridView1.AddColumnAlias("UpError", "上传结果");
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("BillType", "票据类型");

            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("State", "货物状态");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达站");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("XXFValue", "短途费");
            winGridView1.AddColumnAlias("BFValue", "保费");
            winGridView1.AddColumnAlias("SHFValue", "现付送货费");
            winGridView1.AddColumnAlias("TFSHF", "提付送货费");
            winGridView1.AddColumnAlias("PrintTimes", "运单打印次数");
            winGridView1.AddColumnAlias("PutCommsionType", "放款类型");
            winGridView1.AddColumnAlias("ISBackTicket", "签回单");
            winGridView1.AddColumnAlias("ISWaitInform", "等通知放货");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("SCardNum", "会员号");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("PlatCode", "货区");
            winGridView1.AddColumnAlias("FillName", "操作员");
            winGridView1.AddColumnAlias("Memo", "备注");

            // UpState codes '0', '2' and '3' are turned into readable text, and any other value is
            // shown unchanged. The empty PlatCode and LineName columns give the table the columns
            // that btnExport_Click reads, since a DataRow indexer throws on a missing column name.
            string sql = $@"select id,(case UpState when '0' then '未上传' when '2' then '验证失败' when '3' then '上传失败' else UpState end) UpState,[UpDate],UpError,TransType,FreightType,BillType,BillID,BillCode,State,SendDate,startstation Saddress,EndStation Eaddress,Payment,Carriage,OutSideFee,Commision,XXFValue,BFValue,SHFValue,TFSHF,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,SCardNum,SName,SPhone,EName,EPhone,FillName,Memo,FreightNum,SignedNum,BillProperty,RelationBillID,IsHCTH,StartStation,CheckCarriage,BalanceCarriage,'' PlatCode,'' LineName from S_TF_FreightBill where UpState!='1' and StartStation='{EscapeSql(LoginUserInfo.StationID)}' order by SendDate desc";

            // DataSetQuaryNew returns a DataSet, and only its first table is used.
            dtexport = publicDbOpClassSQLite.DataSetQuaryNew(sql).Tables[0];

            winGridView1.DataSource = dtexport;

            // When isload is set, an empty result shows no tip.
            if (dtexport.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }

            // The loop stops at Count - 1, so the last grid column is not made read-only here.
            for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
            {
                winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // 设置合计项
            this.winGridView1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = SummaryItemType.Sum;
            // The footer sums apply only to Carriage, Commision, XXFValue, BFValue and SHFValue;
            // the other money columns have no totals.
            this.winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["XXFValue"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = SummaryItemType.Sum;
        }

        /// <summary>
        /// Runs UpLoad synchronously on the UI thread, shows the returned text as a tip, and then
        /// reruns the local search with null arguments so the grid lists only rows still not marked
        /// as uploaded. The button is disabled with its text changed until this finishes.
        /// </summary>
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            btnUpLoad.Enabled = false;
            btnUpLoad.Text = "上传中..";
            string str = UpLoad();
            MessageDxUtil.ShowTips(str);
            btnSearchlocal_Click(null, null);
            btnUpLoad.Text = "上传本地";
            btnUpLoad.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL string literal, for
        /// example a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
