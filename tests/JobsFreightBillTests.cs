/*
 * Drives the freight bill screens end to end through FormHarness, which runs UI actions on the
 * form thread, clicks buttons, collects message box texts in h.Messages and returns the dialogs
 * the clicks open. Test data is seeded and read back through Db. EnterBill and NewBill create
 * bills as station 101 from the bill list. HubBill and NegotiatedHubBill then move those bills
 * into the hub state that the modify lists accept. A list action needs its row focused or ticked
 * first, by Pick, Tick or ModifyList, because the buttons act on that row. Shared rows such as
 * members, trucks, the system config, station police fields and the printer registry value are
 * changed by some tests and put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using Xunit;
using Zendator.LMS.UI;

namespace Zendator.Tests
{
    /// <summary>
    /// Freight bill entry and modification, run through the forms as the menu opens them.
    /// Bill entry is a station job: the tests log in as the seeded station user zz101 (郑州二七分理处, 101) and log admin back in at the end.
    /// </summary>
    public class JobsFreightBillTests
    {
        /// <summary>Fills the entry dialog with a plain 提付 bill 101 → 201 (洛阳分公司) and saves it.</summary>
        private static void EnterBill(FormHarness h, Form dlg, string eName, string carriage, string num, string end = "201")
        {
            // The destination is set by station ID straight on the station picker, from the UI
            // thread. The default 201 gives an in-province bill, while 501 also needs the weight
            // and volume filled in below.
            h.Ui(() => ((KPStation)FormHarness.Find(dlg, "txtSubCity_New")).CustomStationValue = end);
            h.Set(dlg, "txtSPhone", "13900000002");
            h.Set(dlg, "txtSName", "测试发货人");
            h.Set(dlg, "txtEPhone", "13800000001");
            h.Set(dlg, "txtEName", eName);
            // The piece count and carriage come from the caller as text. The commission is fixed
            // at 0, so entered bills carry none until WhiteBill sets it to 500.
            h.Set(dlg, "txtFreightNum", num);
            h.Set(dlg, "txtFreightName", "配件");
            h.Set(dlg, "txtCarriage", carriage);
            h.Set(dlg, "txtCommision", "0");
            if (end == "501") { h.Set(dlg, "txtWeight", "80"); h.Set(dlg, "txtBulk", "0.4"); } // out of the province: weighed and measured
            // The save result is left in h.Messages for the caller to check. The caller must also
            // close the dialog, as NewBill does through Close.
            h.Ui(() => ((Button)FormHarness.Find(dlg, "btnSave")).PerformClick()); // the dialog stays open for the next bill
        }


        /// <summary>Closes a dialog the form opened and disposes it once its ShowDialog has returned (a form left to the finalizer upsets Mono at the end of the run).</summary>
        private static void Close(FormHarness h, Form dlg)
        {
            h.Ui(() => dlg.Close());
            // Pumps the message queue so the close is handled before the form is disposed.
            h.DoEvents();
            h.Ui(() => dlg.Dispose());
        }

        /// <summary>Enters a bill through the list's 运单录入 and returns its BillID (the list is left open, the dialog closed).</summary>
        private static string NewBill(FormHarness h, Form list, string carriage = "50", string num = "2", string end = "201")
        {
            // The entry form assigns the BillID itself, so a unique receiver name is the only key
            // this bill can be found by afterwards.
            string eName = Db.Uid("收");
            // btnAddAuto opens the entry dialog, and h.Click returns it.
            Form dlg = h.Click(list, "btnAddAuto");
            EnterBill(h, dlg, eName, carriage, num, end);
            Close(h, dlg);
            // The lookup relies on the receiver name from Db.Uid being unique across all bills.
            return (string)Db.Value("select BillID from TF_FreightBill where EName=@p0", eName);
        }

        /// <summary>Picks a truck in the dialog's truck list as the drop-down does (the row's value member becomes the value).</summary>
        private static void PickTruck(FormHarness h, Form dlg, string truck)
        {
            h.Ui(() =>
            {
                var edit = (CustomGridLookUpEdit)FormHarness.Find(dlg, "txtCarCode");
                // Any cell equal to the plate selects the row. First throws if the lookup's data
                // has no such truck, which stops the test before a save is tried.
                DataRow row = ((DataTable)edit.Properties.DataSource).Rows.Cast<DataRow>().First(r => r.ItemArray.Contains(truck));
                // EditValue gets the row's value member rather than the plate text, which is what
                // a pick in the drop-down would store.
                edit.EditValue = row[edit.Properties.ValueMember];
            });
        }

        /// <summary>Queries the list (all 待运 bills) and ticks the rows of these bills.</summary>
        private static void Tick(FormHarness h, Form list, params string[] billIds)
        {
            // Clearing the number makes the search return every bill under the list's current
            // filters, so each bill to tick must be among them.
            h.Set(list, "txtBillID", "");
            h.Click(list, "btnSearch");
            h.Ui(() =>
            {
                var view = ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1;
                // Each row whose BillID is in billIds is ticked and focused, so the last match
                // ends up focused. Bills that the search does not show are skipped without any
                // error.
                for (int i = 0; i < view.RowCount; i++)
                    if (billIds.Contains(Convert.ToString(view.GetRowCellValue(i, "BillID")))) { view.FocusedRowHandle = i; view.SetRowCellValue(i, "CheckMarkSelection", true); }
            });
        }

        /// <summary>Queries the list for one bill number and ticks / focuses its row.</summary>
        private static void Pick(FormHarness h, Form list, string billId)
        {
            // Assumes the search by number puts the bill in row 0. That row is ticked and focused,
            // so buttons working on either the focused row or the ticked rows see this bill.
            h.Set(list, "txtBillID", billId);
            h.Click(list, "btnSearch");
            h.Ui(() =>
            {
                var view = ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1;
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "CheckMarkSelection", true);
            });
        }

        /// <summary>
        /// A bill entered with carriage 50 is edited twice: lowering it to 40 is refused with a
        /// message, and raising it to 65 is saved and reaches the database.
        /// </summary>
        [Fact]
        public void BillEdit_RaisesCarriage_LowerCarriageIsRefused()
        {
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                string billId = NewBill(h, list, "50");
                Pick(h, list, billId);
                Form dlg = h.Click(list, "btnEdit");
                // The edit dialog opens loaded with the focused bill's number.
                Assert.Equal(billId, h.Get<Control>(dlg, "txtBillID").Text);
                h.Set(dlg, "txtCarriage", "40");
                h.Click(dlg, "btnSave");
                // After the refusal the same dialog is still usable, so the second save below runs
                // without reopening it.
                Assert.Contains("运费修改只能少改多", h.Messages);
                h.Set(dlg, "txtCarriage", "65");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功", h.Messages);
                // The carriage comes back from the database as a decimal, hence the expected value
                // 65m.
                Assert.Equal(65m, Db.Value("select Carriage from TF_FreightBill where BillID=@p0", billId));
            }
        }

        /// <summary>
        /// A stored-value card pays the bill and then receives a top-up. Editing the carriage must
        /// refund and recharge from the top-up's balance of 300, not from the 100 left after the
        /// first charge.
        /// </summary>
        [Fact]
        public void BillEdit_StoredValueBillAfterATopUp_RefundAndNewChargeStartFromTheLatestBalance()
        {
            string card = Db.Uid("VIP");
            // SumBalance 300 matches the last balance row written below, after the charge and the
            // top-up of 200.
            Db.Exec("insert into TC_MemberS (OpeningStation, MemberID, MemberName, Tel, IsValid, IsBlackList, LevelCode, IsVIP, SumBalance, MLastFreightName) values ('101', @p0, '测试发货人', '13900000002', '1', '0', '01', '0', 300, '配件')", card);
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                    string billId = NewBill(h, list, "50");
                    // CarriageTotal, not Carriage, is the amount the card was charged, so the
                    // refund is checked against it.
                    decimal total = Convert.ToDecimal(Db.Value("select CarriageTotal from TF_FreightBill where BillID=@p0", billId));
                    // paid from the card (balance 100 after the charge), then the member tops up 200
                    Db.Exec("update TF_FreightBill set Payment='储值', SCardNum=@p0 where BillID=@p1", card, billId);
                    // The charge row stores the negated total with balance 100. The top-up row
                    // after it, with balance 300, is then the latest balance.
                    Db.Exec("insert into TC_ConsumeList (MemberID, ConsumeType, ConsumeDate, Cash, ConsumeFee, Remark, Balance, OperName, BillID) values (@p0, '1', now(), @p1, 0, '开票消费', 100, '测试', @p2)", card, -total, billId);
                    Db.Exec("insert into TC_ConsumeList (MemberID, ConsumeType, ConsumeDate, Cash, ConsumeFee, Remark, Balance, OperName, BillID) values (@p0, '0', now(), 200, 0, '充值', 300, '测试', '')", card);
                    Pick(h, list, billId);
                    Form dlg = h.Click(list, "btnEdit");
                    h.Set(dlg, "txtCarriage", "60");
                    h.Click(dlg, "btnSave");
                    Assert.Contains("修改成功", h.Messages);
                    decimal newTotal = Convert.ToDecimal(Db.Value("select CarriageTotal from TF_FreightBill where BillID=@p0", billId));
                    DataTable rows = Db.Table("select Cash, Balance from TC_ConsumeList where MemberID=@p0 and Remark like '修改票据%' order by ID", card);
                    // Worked example with total 50 and new total 60: the refund row has Cash 50
                    // and Balance 350, and the new charge has Cash -60 and Balance 290. The rows
                    // are matched by the 修改票据 remark prefix in ID order, refund first.
                    Assert.Equal(new[] { total, 300 + total, -newTotal, 300 + total - newTotal },
                        new[] { rows.Rows[0]["Cash"], rows.Rows[0]["Balance"], rows.Rows[1]["Cash"], rows.Rows[1]["Balance"] }.Select(Convert.ToDecimal).ToArray());
                    // The member's SumBalance must end at the last row's balance: 300 + total -
                    // newTotal.
                    Assert.Equal(300 + total - newTotal, Convert.ToDecimal(Db.Value("select SumBalance from TC_MemberS where MemberID=@p0", card)));
                }
            }
            finally
            {
                // The consume rows and the member row are deleted even when an assertion fails.
                // The bill itself stays in place.
                Db.Exec("delete from TC_ConsumeList where MemberID=@p0", card);
                Db.Exec("delete from TC_MemberS where MemberID=@p0", card);
            }
        }

        /// <summary>
        /// Voiding a 待运 bill asks for a reason in a memo form, sets the state to 作废 and stores the
        /// reason on a 票据作废 event. A bill in another state is refused at the list.
        /// </summary>
        [Fact]
        public void BillVoid_WithReason_OnlyWaitingBillsMayBeVoided()
        {
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                string billId = NewBill(h, list);
                Pick(h, list, billId);
                Form memo = h.Click(list, "btnReject");
                // btnReject opens the reason form instead of voiding at once.
                Assert.IsType<FrmAddFreightDeleteMemo>(memo);
                h.Set(memo, "memoEdit1", "客户取消");
                h.Click(memo, "btnSave");
                Assert.Contains("作废成功", h.Messages);
                h.Ui(() => memo.Dispose());
                // The state is 作废 only after the memo form's save.
                Assert.Equal("作废", Db.Value("select State from TF_FreightBill where BillID=@p0", billId));
                Assert.Equal("客户取消", Db.Value("select Description from TF_FreightEvent where BillID=@p0 and DirectName='票据作废'", billId));

                // a bill already loaded on a station truck (网点配载) is not 待运: the list refuses to void it
                string loaded = NewBill(h, list);
                Db.Exec("update TF_FreightBill set State='网点配载' where BillID=@p0", loaded);
                // The state filter is set first so the search by number can still find a bill that
                // is no longer 待运.
                h.Set(list, "txtState", "网点配载");
                Pick(h, list, loaded);
                // A null from h.Click means no dialog opened: the list refuses before it shows the
                // memo form.
                Assert.Null(h.Click(list, "btnReject"));
                Assert.Contains("只有待运的货物才能作废！", h.Messages);
                Assert.Equal("网点配载", Db.Value("select State from TF_FreightBill where BillID=@p0", loaded));
            }
        }

        /// <summary>
        /// Reprinting from the list raises PrintTimes and logs a 第N次打印 event. Once PrintTimes
        /// reaches the configured count, the reprint is refused.
        /// </summary>
        [Fact]
        public void BillReprint_PrintsThroughLodop_UpToTheConfiguredCount()
        {
            // The saved printer value is read first so the finally block can write it back,
            // because the registry outlives the test.
            string old = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_Printer");
            MELNEMEX.Framework.Commons.RegistryHelper.SaveValue("FrmPrintSet_Printer", "热敏"); // as 打印设置 stores it
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                    string billId = NewBill(h, list); // printed once on entry
                    // One second of slack before now, so that text files stamped in the same
                    // second as the start still pass the write-time filter below.
                    DateTime start = DateTime.Now.AddSeconds(-1);
                    Pick(h, list, billId);
                    h.Click(list, "btnBillPrint");
                    // NewBill already printed once, so one reprint gives 2.
                    Assert.Equal(2, Convert.ToInt32(Db.Value("select PrintTimes from TF_FreightBill where BillID=@p0", billId)));
                    // The latest 票据打印 event by ID carries the second print's text.
                    Assert.Equal("第2次打印", Db.Value("select Description from TF_FreightEvent where BillID=@p0 and DirectName='票据打印' order by ID desc limit 1", billId));
                    // the Lodop stand-in (no printer here) writes the job's texts to the temp folder
                    Assert.Contains(System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "*.txt").Where(f => System.IO.File.GetLastWriteTime(f) >= start),
                        f => System.IO.File.ReadAllText(f).Contains((string)Db.Value("select EName from TF_FreightBill where BillID=@p0", billId)));

                    // BillPrintNum (3 in the seed) is the limit
                    Db.Exec("update TF_FreightBill set PrintTimes=3 where BillID=@p0", billId);
                    // With PrintTimes at the limit of 3, another print is refused and the count
                    // stays at 3.
                    Pick(h, list, billId);
                    h.Click(list, "btnBillPrint");
                    Assert.Contains("该运单已经打印", h.Messages);
                    Assert.Equal(3, Convert.ToInt32(Db.Value("select PrintTimes from TF_FreightBill where BillID=@p0", billId)));
                }
            }
            finally
            {
                MELNEMEX.Framework.Commons.RegistryHelper.SaveValue("FrmPrintSet_Printer", old);
            }
        }

        /// <summary>
        /// Label reprint opens for the focused bill with its piece count preset. It refuses a count
        /// of 0 and closes with OK for a count of 2.
        /// </summary>
        [Fact]
        public void LabelReprint_OpensForTheFocusedBill_CountMustBePositive()
        {
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                string billId = NewBill(h, list, "50", "3");
                Pick(h, list, billId);
                Form dlg = h.Click(list, "btnPrintLable");
                Assert.IsType<FrmFreightBillLabelPrint>(dlg);
                // The 3 pieces entered on the bill become the preset label count.
                Assert.Equal(new[] { billId, "3" }, new[] { h.Get<Control>(dlg, "lblBillID").Text, h.Get<Control>(dlg, "txtPrintNum").Text });
                h.Set(dlg, "txtPrintNum", "0");
                h.Click(dlg, "btnOK");
                Assert.Contains("请输入打印张数", h.Messages);
                h.Set(dlg, "txtPrintNum", "2");
                h.Click(dlg, "btnOK"); // no label printer is set up in 打印设置: PrintLabel returns without printing
                // DialogResult is read on the UI thread, which owns the form.
                Assert.Equal(DialogResult.OK, h.Ui(() => dlg.DialogResult));
                h.Ui(() => dlg.Dispose());
            }
        }

        /// <summary>
        /// Quick outbound puts the picked bill on a truck. A save with no truck is refused; after a
        /// truck is picked, the bill's state changes and the plate is stored on the station truck
        /// header.
        /// </summary>
        [Fact]
        public void QuickOutbound_SendsTheTickedBillsToTheHub()
        {
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                string billId = NewBill(h, list);
                Pick(h, list, billId);
                Form dlg = h.Click(list, "btnOutRoom");
                Assert.IsType<FrmQuickCar>(dlg);
                // The arrival field holds 800 as soon as the dialog opens; only that preset is
                // checked here.
                Assert.Equal("800", h.Ui(() => Convert.ToString(((DevExpress.XtraEditors.BaseEdit)FormHarness.Find(dlg, "txtArriveStation")).EditValue)));
                // Printing is switched off so the save does not try to print.
                h.Set(dlg, "chkPrint", false);
                h.Click(dlg, "btnSave");
                Assert.Contains("车牌号不能为空！", h.Messages);
                PickTruck(h, dlg, "豫A12345");
                h.Click(dlg, "btnSave");
                Assert.Contains("发车成功", h.Messages);
                Assert.Equal("发往郑州分拣", Db.Value("select State from TF_FreightBill where BillID=@p0", billId));
                // The detail row links to its header by MPKID and to the bill by BillPkid, the
                // bill's numeric ID rather than its BillID.
                Assert.Equal("豫A12345", Db.Value("select t.TruckCard from TF_StationTruckDetail d join TF_StationTruck t on t.ID=d.MPKID join TF_FreightBill b on b.ID=d.BillPkid where b.BillID=@p0", billId));
                h.Ui(() => dlg.Dispose());
            }
        }

        /// <summary>
        /// Whole-truck dispatch of one bill stores the driver and remark with their quotes intact.
        /// Ticking bills for two destinations is refused before any dialog opens.
        /// </summary>
        [Fact]
        public void WholeTruck_DispatchesBillsOfOneDestination_MixedDestinationsRefused()
        {
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                string billId = NewBill(h, list);
                Pick(h, list, billId);
                Db.Exec("update TT_TruckInfo set Owner=@p0 where TruckCode='豫A12345'", "O'Brien"); // a driver and a remark with a quote
                // dlg is declared outside the try so it can be disposed after the truck owner has
                // been restored.
                Form dlg;
                try
                {
                    dlg = h.Click(list, "btnAllSend");
                    Assert.IsType<FrmStartCar>(dlg);
                    PickTruck(h, dlg, "豫A12345");
                    h.Set(dlg, "txtMemo", "O'Brien's pallets");
                    h.Click(dlg, "btnSave");
                }
                finally
                {
                    // Restored in finally, so a failing dialog cannot leave the quoted owner on
                    // the truck row that other tests use.
                    Db.Exec("update TT_TruckInfo set Owner='示例物流' where TruckCode='豫A12345'");
                }
                Assert.Contains("整车装车发车成功", h.Messages);
                Assert.Equal("发往到达站", Db.Value("select State from TF_FreightBill where BillID=@p0", billId));
                // The header's Driver comes from the truck's Owner. Both values must match the
                // typed text exactly, quotes included.
                Assert.Equal(new object[] { "O'Brien", "O'Brien's pallets" }, Db.Table("select t.Driver, t.Remark from TF_StationTruckDetail d join TF_StationTruck t on t.ID=d.MPKID join TF_FreightBill b on b.ID=d.BillPkid where b.BillID=@p0", billId).Rows[0].ItemArray);
                h.Ui(() => dlg.Dispose());

                // The named argument end skips num, so the two bills differ only in destination:
                // 201 and 202.
                string toLuoyang = NewBill(h, list), toKaifeng = NewBill(h, list, end: "202");
                Tick(h, list, toLuoyang, toKaifeng);
                // The mixed destinations are refused at the list, and h.Click returns no dialog.
                Assert.Null(h.Click(list, "btnAllSend"));
                Assert.Contains("只对针对同一网点的票进行整车发车！", h.Messages);
            }
        }

        /// <summary>A tiny import sheet (header row + rows, every value text) in the layout of the import template, written with the framework's Excel writer.</summary>
        private static string Sheet(string[] columns, params string[][] rows)
        {
            // Every column is added as a string column, so each cell is written as text. Each row
            // must have as many values as there are columns.
            var t = new DataTable();
            foreach (string c in columns) t.Columns.Add(c);
            foreach (string[] r in rows) t.Rows.Add(r);
            // The uid makes the temp file name unique, and callers delete the file in their
            // finally blocks.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Db.Uid("vip") + ".xls");
            string error;
            // The writer reports failure through its out parameter, which becomes the assertion
            // message.
            Assert.True(MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(t, path, out error), error);
            return path;
        }

        /// <summary>Picks the sheet through the form's 浏览 (the open-file dialog answered with the path).</summary>
        private static DataTable Browse(FormHarness h, Form dlg, string path)
        {
            // The click returns the open-file dialog that 浏览 shows, and ChooseFile answers it with
            // the path.
            Form fileDialog = h.Click(dlg, "btnBrowse");
            h.ChooseFile(fileDialog, path);
            // Pumps messages so the form has read the sheet into its grid before the grid is
            // taken.
            h.DoEvents();
            return h.Grid(dlg, "gridControl1");
        }

        /// <summary>
        /// A two-row sheet is imported. The row with an unknown station name is flagged when the
        /// sheet is read, the good row is saved with the sheet's values, and only the failed row
        /// stays in the grid after saving.
        /// </summary>
        [Fact]
        public void VipImport_ReadsTheSheet_SavesGoodRows_KeepsFailedRowsWithTheirReason()
        {
            string good = Db.Uid("导入收"), bad = Db.Uid("导入收");
            string[] cols = { "外联单号", "到达站", "会员号", "发货电话", "发货人", "收货电话", "收货人", "数量（件数）", "货物名称", "包装", "运费方式", "运费", "送货费", "代收货款", "声明价值", "备注", "是否签回单", "标签份数", "微机票号" };
            string path = Sheet(cols,
                new[] { "WL" + good, "洛阳分公司", "", "13900000003", "大客户甲", "13800000003", good, "3", "电器", "纸箱", "提付", "45", "0", "0", "0", "", "否", "1", "" },
                new[] { "WL" + bad, "不存在的网点", "", "13900000003", "大客户甲", "13800000004", bad, "1", "电器", "纸箱", "提付", "20", "0", "0", "0", "", "否", "1", "" });
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                    Form dlg = h.Click(list, "btnVIPImport");
                    Assert.IsType<MELNEMEX.WareHouseMis.UI.FrmImportVIPBill>(dlg);
                    DataTable read = Browse(h, dlg, path);
                    Assert.Equal(2, read.Rows.Count);
                    // Reading checks each row. The row with the unknown station name carries the
                    // 到达站不能为空 reason in its 失败原因 column.
                    Assert.Equal("到达站不能为空", read.Rows.Cast<DataRow>().Single(r => (string)r["收货人"] == bad)["失败原因"]);

                    h.Click(dlg, "btnSaveData"); // confirms "是否继续" with 是
                    Assert.Contains("部分票据导入失败", h.Messages);
                    DataRow bill = Db.Table("select StartStation,EndStation,Payment,Carriage,FreightNum,ExtBillID from TF_FreightBill where EName=@p0", good).Rows[0];
                    // The station name 洛阳分公司 is stored as ID 201, and the 外联单号 column as
                    // ExtBillID. FreightNum is converted to int before the comparison.
                    Assert.Equal(new object[] { "101", "201", "提付", 45m, 3, "WL" + good }, new object[] { bill["StartStation"], bill["EndStation"], bill["Payment"], bill["Carriage"], Convert.ToInt32(bill["FreightNum"]), bill["ExtBillID"] });
                    // The failed row must not have produced any bill.
                    Assert.Equal(0L, Convert.ToInt64(Db.Value("select count(*) from TF_FreightBill where EName=@p0", bad)));
                    // After saving, the grid holds the failed row alone.
                    Assert.Equal(new[] { bad }, h.Grid(dlg, "gridControl1").Rows.Cast<DataRow>().Select(r => (string)r["收货人"]));
                    h.Ui(() => dlg.Close());
                }
            }
            finally { System.IO.File.Delete(path); }
        }

        /// <summary>
        /// The member import variant adds a township column. A township that does not belong to the
        /// row's station is flagged, while rows with and without a member number are both saved.
        /// </summary>
        [Fact]
        public void VipImportForMembers_ChecksTheTownship_SavesTheBill()
        {
            string good = Db.Uid("会员导入"), bad = Db.Uid("会员导入"), plain = Db.Uid("会员导入");   // plain: no member number
            string[] cols = { "外联单号", "到达站", "到达乡镇", "会员号", "发货电话", "发货人", "收货电话", "收货人", "数量（件数）", "货物名称", "包装", "运费方式", "运费", "送货费", "代收货款", "声明价值", "备注", "是否签回单", "标签份数", "微机票号" };
            string path = Sheet(cols,
                new[] { "WL" + good, "洛阳分公司", "伊川", "M0001", "13900000005", "会员发货人", "13800000005", good, "2", "日用品", "纸箱", "提付", "60", "0", "0", "0", "", "否", "1", "" },
                new[] { "WL" + bad, "洛阳分公司", "不存在的乡镇", "M0001", "13900000005", "会员发货人", "13800000006", bad, "1", "日用品", "纸箱", "提付", "30", "0", "0", "0", "", "否", "1", "" },
                new[] { "WL" + plain, "洛阳分公司", "", "", "13900000005", "散客发货人", "13800000007", plain, "1", "日用品", "纸箱", "提付", "30", "0", "0", "0", "", "否", "1", "" });
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                    Form dlg = h.Click(list, "btnVIPImport2");
                    Assert.IsType<MELNEMEX.WareHouseMis.UI.FrmImportVIPBillDDXY>(dlg);
                    DataTable read = Browse(h, dlg, path);
                    Assert.Equal(3, read.Rows.Count);
                    // 伊川 is accepted for 洛阳分公司, while the unknown township fails when the sheet is
                    // read.
                    Assert.Equal("到达乡镇不正确，或不属于当前到达站", read.Rows.Cast<DataRow>().Single(r => (string)r["收货人"] == bad)["失败原因"]);

                    h.Click(dlg, "btnSaveData");
                    // The row with no member number is still saved, with an empty card number.
                    Assert.Equal(1L, Convert.ToInt64(Db.Value("select count(*) from TF_FreightBill where EName=@p0 and SCardNum=''", plain)));
                    DataRow bill = Db.Table("select StartStation,EndStation,SubCity,SCardNum,Carriage,FreightNum,ExtBillID from TF_FreightBill where EName=@p0", good).Rows[0];
                    // SubCity takes the township and SCardNum the member number M0001 from the
                    // sheet.
                    Assert.Equal(new object[] { "101", "201", "伊川", "M0001", 60m, 2, "WL" + good }, new object[] { bill["StartStation"], bill["EndStation"], bill["SubCity"], bill["SCardNum"], bill["Carriage"], Convert.ToInt32(bill["FreightNum"]), bill["ExtBillID"] });
                    Assert.Equal(0L, Convert.ToInt64(Db.Value("select count(*) from TF_FreightBill where EName=@p0", bad)));
                    h.Ui(() => dlg.Close());
                }
            }
            finally { System.IO.File.Delete(path); }
        }

        /// <summary>A bill kept in the local SQLite cache (S_TF_FreightBill) as the offline entry leaves it; the writer is not in the source, so the test puts the row there.</summary>
        private static void CacheBill(string billId, string eName, decimal carriage)
        {
            // Values go in by position, in the order of the column list. Only BillID, receiver
            // name and carriage vary; the carriage decides whether the upload check passes.
            // UpState, the last value, starts at '0'.
            MELNEMEX.WareHouseMis.UI.publicDbOpClassSQLite.NonQuerySqlStringNew(
                "insert into S_TF_FreightBill (BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BalanceCarriage,Payment,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxRate,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState,PutCommsionType,WhiteAuditState,FinanceMemo,FreightType,CarriageTotal,IsBTWF,BackState,SignedNum,BalanceDate,BalancePerson,RawSHFValue,Reviewed,MemberComCancel,IsHCTH,CheckCarriage,TelInMemo,TFSHF,XXFZB,receiverid,IDCard,OutSideFee,UpState) values " +
                "('" + billId + "','','','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','101','201','洛阳分公司','普运','','0','0','离线发货人','13900000007','" + eName + "','13800000007','配件','纸箱',2,0,0,'','','待运',1,'1','','0'," +
                carriage + ",0,'提付',0,'发付','自提',0,0,0,0,0,'0','',0,0,'二七分理处开单员','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','','','','101','0','0','0','0','0','1','','',0,'0','0',0,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','',0,'1','0','0',0,'',0,0,'','',0,'0')");
        }

        /// <summary>
        /// Cached bills are listed by the local query and uploaded. The bill with carriage -5 fails
        /// the check and stays in the cache with its error, while the other reaches TF_FreightBill
        /// as 待运.
        /// </summary>
        [Fact]
        public void OfflineCache_ListsAndUploadsCachedBills_NegativeCarriageFailsCheck()
        {
            string good = Db.Uid("L"), bad = Db.Uid("L"), eGood = Db.Uid("离线收"), eBad = Db.Uid("离线收");
            CacheBill(good, eGood, 55m);
            CacheBill(bad, eBad, -5m);
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                h.Click(list, "btnSearchlocal");
                // Assert.Subset checks that both cached bills are among the listed ones, since
                // cache rows left by other runs may show as well.
                Assert.Subset(new HashSet<string>(h.Grid(list).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["BillID"]))), new HashSet<string> { good, bad });

                h.Click(list, "btnUpLoad");
                DataRow bill = Db.Table("select StartStation,EndStation,Carriage,State from TF_FreightBill where BillID=@p0", good).Rows[0];
                Assert.Equal(new object[] { "101", "201", 55m, "待运" }, new object[] { bill["StartStation"], bill["EndStation"], bill["Carriage"], bill["State"] });
                // The failed bill must not reach the server table.
                Assert.Equal(0L, Convert.ToInt64(Db.Value("select count(*) from TF_FreightBill where BillID=@p0", bad)));
                // The cache rows are read straight from SQLite to see each bill's upload outcome.
                DataTable cache = MELNEMEX.WareHouseMis.UI.publicDbOpClassSQLite.DataSetQuaryNew("select BillID,UpState,UpError from S_TF_FreightBill where BillID in ('" + good + "','" + bad + "') order by BillID").Tables[0];
                // UpState '1' marks the uploaded bill.
                Assert.Equal("1", cache.Select("BillID='" + good + "'")[0]["UpState"]);
                Assert.Equal("验证失败:运费小于0", cache.Select("BillID='" + bad + "'")[0]["UpError"]);
                // the uploaded bill leaves the local list; the failed one stays
                var shown = h.Grid(list).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["BillID"])).ToList();
                Assert.DoesNotContain(good, shown);
                Assert.Contains(bad, shown);
            }
        }

        [Fact]
        public void ActivateMember_FromBillEntry_EnablesTheCard_UnknownCardsRefused()
        {
            // PadLeft followed by Substring(0, 8) always yields exactly 8 characters, so the phone
            // is 3 + 8 = 11 characters long whatever Uid returns.
            string card = Db.Uid("VIP"), tel = "137" + Db.Uid("").PadLeft(8, '0').Substring(0, 8);
            // IsValid '0' seeds the inactive card that the dialog is meant to enable.
            Db.Exec("insert into TC_MemberS (OpeningStation, MemberID, MemberName, Tel, IsValid, IsBlackList, LevelCode) values ('101', @p0, '待激活会员', @p1, '0', '0', '01')", card, tel);
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                    Form dlg = h.Click(list, "btnAddAuto");
                    Form act = h.Click(dlg, "btnActiveMember");
                    Assert.IsType<FrmActiveMember>(act);
                    // OnKeyDown is protected on Control, so reflection calls it with Return to run
                    // the box's Enter handling the way a key press would.
                    Action enter = () => h.Ui(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(FormHarness.Find(act, "txtCardNum"), new object[] { new KeyEventArgs(Keys.Return) }));
                    h.Set(act, "txtCardNum", "NOSUCHCARD");
                    enter();
                    Assert.Contains("会员卡不存在！", h.Messages);
                    // After an unknown card, OK stays disabled.
                    Assert.False(h.Get<Control>(act, "btnOK").Enabled);
                    h.Set(act, "txtCardNum", tel);   // found by phone too
                    enter();
                    // The found card shows the member name, the name of opening station 101 and
                    // the state 未启用.
                    Assert.Equal(new[] { "待激活会员", "郑州二七分理处", "未启用" }, new[] { h.Get<Control>(act, "lblMemberName").Text, h.Get<Control>(act, "lblOpeningStation").Text, h.Get<Control>(act, "lblState").Text });
                    h.Click(act, "btnOK");
                    Assert.Contains("会员卡激活成功！", h.Messages);
                    Assert.Equal(DialogResult.OK, h.Ui(() => act.DialogResult));
                    // The entry dialog is closed without saving any bill.
                    Close(h, dlg);
                }
                // Checked after the harness is disposed. LastMOper records the operator name of
                // zz101.
                Assert.Equal(new object[] { "1", "二七分理处开单员" }, Db.Table("select IsValid, LastMOper from TC_MemberS where MemberID=@p0", card).Rows[0].ItemArray);
            }
            finally { Db.Exec("delete from TC_MemberS where MemberID=@p0", card); }
        }

        /// <summary>
        /// In the member edit, stations ticked in FrmSelStation are stored as IDs. Switching on the
        /// fastest-goods option without any station is refused.
        /// </summary>
        [Fact]
        public void MemberStations_PickedInTheStationDialog_AreSavedWithTheMember_FastestNeedsAStation()
        {
            string card = Db.Uid("VIP"), tel = "136" + Db.Uid("").PadLeft(8, '0').Substring(0, 8);
            // The member starts with empty discount and fastest station lists, and with the
            // fastest option off.
            Db.Exec("insert into TC_MemberS (OpeningStation, MemberID, MemberName, Tel, IDCard, TransType, IsValid, IsBlackList, LevelCode, IfDiscount, DiscountType, DiscountStationIDs, IsSupportFastest, SupportFastestStationIDs, PayType, PoundageLimit)" +
                " values ('101', @p0, '网点会员', @p1, '410100199001010036', '2', '1', '0', '01', '0', '0', '', '0', '', '', 0)", card, tel);
            try
            {
                // There is no h.As here, so the member list runs under the harness's default
                // login.
                using (var h = new FormHarness())
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmMemberSList");
                    h.Set(list, "txtMemberID", card);
                    h.Click(list, "btnSearch");
                    h.FocusRow(list, 0);
                    Form edit = h.Click(list, "btnEdit");
                    // ticks the stations whose name holds the text, as a user does after typing it into the filter
                    Action<Form, string> tick = (d, name) =>
                    {
                        h.Set(d, "txtFilter", name);
                        // Item 0 is the first item left after filtering by the typed name. Single
                        // requires exactly one CheckedListBox on the dialog.
                        h.Ui(() => FormHarness.All(FormHarness.Find(d, "clbStation")).OfType<CheckedListBox>().Single().SetItemChecked(0, true));
                    };
                    Form sel = h.Click(edit, "btnSelStation");
                    Assert.IsType<FrmSelStation>(sel);
                    tick(sel, "洛阳分公司");
                    tick(sel, "北京朝阳");
                    h.Click(sel, "btnOK");
                    Assert.Equal("501,201", h.Get<Control>(edit, "lblStationIDs").Text);   // in the dialog's order (by type, then name)

                    h.Set(edit, "txtIsSupportFastest", true);
                    h.Click(edit, "btnOK");
                    // With the fastest option on but no station picked, OK is refused.
                    Assert.Contains("请选择可发重点单品网点!", h.Messages);
                    sel = h.Click(edit, "btnSelSupportFastestStationIDs");
                    tick(sel, "洛阳分公司");
                    h.Click(sel, "btnOK");
                    // The box shows the picked station's name, while the member row stores its ID,
                    // 201, as checked below.
                    Assert.Equal("洛阳分公司", h.Get<Control>(edit, "txtSupportFastestStationIDs").Text);
                    h.Click(edit, "btnOK");
                }
                DataRow m = Db.Table("select DiscountStationIDs, IsSupportFastest, SupportFastestStationIDs from TC_MemberS where MemberID=@p0", card).Rows[0];
                // The discount list keeps the dialog's order, 501 before 201.
                Assert.Equal(new object[] { "501,201", "1", "201" }, m.ItemArray);
            }
            finally { Db.Exec("delete from TC_MemberS where MemberID=@p0", card); }
        }

        /// <summary>
        /// Enter in the sender phone box opens a picker listing every sender recorded for that
        /// phone. The picked sender then fills the bill.
        /// </summary>
        [Fact]
        public void SenderPicker_OffersTheSendersOfThePhone_PickedOneFillsTheBill()
        {
            string phone = "139" + Db.Uid("").PadLeft(8, '0').Substring(0, 8), first = Db.Uid("发甲"), second = Db.Uid("发乙");
            // Two sender records share one phone. Each has a unique ReceiverID and the last goods
            // 五金.
            foreach (string name in new[] { first, second })
                Db.Exec("insert into TC_Receiver (EndStation,Reveiver,Tel,ReceiverType,ReceiverID,LastFreightName,LastPack,IsBlackList,IsCommision,IsBFValue,IDNumber,R_payment,R_TransType) values ('101',@p0,@p1,'发货',@p2,'五金','木箱','0','0','0','','','')", name, phone, Db.Uid("R"));
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                Form dlg = h.Click(list, "btnAddAuto");
                h.Set(dlg, "txtSPhone", phone);
                Control sPhone = h.Get<Control>(dlg, "txtSPhone");
                // h.Start is used where the action opens a modal form, which it returns. Here the
                // Enter key opens the sender picker.
                Form picker = h.Start(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(sPhone, new object[] { new KeyEventArgs(Keys.Enter) }));
                Assert.IsType<FrmSendNameSelect>(picker);
                h.Ui(() =>
                {
                    var grid = (DataGridView)FormHarness.Find(picker, "dGSendPerson");
                    // Exactly the two senders seeded for this phone are listed.
                    Assert.Equal(2, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == second).Cells[0];
                });
                h.Click(picker, "btnSave");
                // The picked sender's name and last goods name fill the bill, and the phone stays
                // as typed.
                Assert.Equal(new[] { second, phone, "五金" }, new[] { h.Get<Control>(dlg, "txtSName").Text, h.Get<Control>(dlg, "txtSPhone").Text, h.Get<Control>(dlg, "txtFreightName").Text });
                h.Ui(() => picker.Dispose());
                Close(h, dlg);
            }
        }

        /// <summary>A 提付 bill of 101 (entered through the bill list) that has reached the hub (在郑州分拣), where most fields may still be changed.</summary>
        private static string HubBill(FormHarness h, string carriage = "50", string end = "201")
        {
            // The bill is entered as zz101 and the list is closed, then the state is written
            // straight to 在郑州分拣. The caller goes on under the default login.
            string billId;
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                billId = NewBill(h, list, carriage, end: end);
                h.Ui(() => list.Close());
            }
            Db.Exec("update TF_FreightBill set State='在郑州分拣' where BillID=@p0", billId);
            return billId;
        }

        /// <summary>Opens 费用修改 (or another bill list, such as 临调路由) as admin on one bill and focuses its row.</summary>
        private static Form ModifyList(FormHarness h, string billId, string form = "FrmBillModifyList")
        {
            Form list = h.Open("Zendator.LMS.UI." + form);
            h.Set(list, "txtBillID", billId);
            h.Click(list, "btnSearch");
            // Focusing row 0 assumes the search returned the bill there, since the list's buttons
            // act on the focused row.
            h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1.FocusedRowHandle = 0);
            return list;
        }

        /// <summary>Fills 省外议价 (a bill to 北京朝阳网点 501) and saves it up to the confirm dialog, which it returns.</summary>
        private static Form NegotiatedBill(FormHarness h, Form list, string eName, out Form dlg)
        {
            // txtSWYJ is clicked like a button and opens the negotiated-price entry form. That
            // form is handed back through dlg so the caller can close it.
            dlg = h.Click(list, "txtSWYJ");
            Assert.IsType<FrmFreightBillEditAutoPreNew2023>(dlg);
            // The destination is set here through h.Set with station ID 501.
            h.Set(dlg, "txtSubCity_New", "501");
            h.Set(dlg, "txtSPhone", "13900000008");
            h.Set(dlg, "txtSName", "议价发货人");
            h.Set(dlg, "txtEPhone", "13800000008");
            h.Set(dlg, "txtEName", eName);
            h.Set(dlg, "txtFreightNum", "4");
            h.Set(dlg, "txtFreightName", "设备");
            h.Set(dlg, "txtWeight", "120");
            h.Set(dlg, "txtBulk", "0.5");
            // weight and volume in, the carriage is still open to typing (the form moves there next)
            var carriage = h.Get<DevExpress.XtraEditors.TextEdit>(dlg, "txtCarriage");
            Assert.False(h.Ui(() => carriage.Properties.ReadOnly));
            // Every field a user fills on this form must lie on screen and must not be covered by
            // another field.
            AssertReachable(h, dlg, "txtFreightNum", "txtFreightName", "txtWeight", "txtBulk", "txtCarriage", "txtCommision", "txtENameAddress",
                "txtSWXXF", "txtS_YJ", "txtE_YJ", "txtMemo", "txtYJMemo", "txtRelationBillID", "txtISBackTicket", "ckbBTWF");
            h.Set(dlg, "txtCarriage", "300");
            h.Set(dlg, "txtCommision", "0");
            h.Set(dlg, "txtS_YJ", "100"); // 起运站议价 (利润); 到达网点议价 follows from the total
            // Save opens the confirm dialog instead of saving; the caller finishes it by entering
            // a code.
            Form confirm = h.Click(dlg, "btnSave");
            Assert.IsType<FrmFreightBillEditAutoPreNew_Confirm2023>(confirm);
            // Label printing is turned off so confirming does not print.
            h.Set(confirm, "chkPrintLable", false);
            return confirm;
        }

        /// <summary>
        /// The named fields lie inside the form, and no two visible fields cover each other beyond a few pixels of edge
        /// (fields parked below the form, where the 2023 bill forms keep the ones they do not show, are left aside).
        /// </summary>
        private static void AssertReachable(FormHarness h, Form form, params string[] names)
        {
            h.Ui(() =>
            {
                // Bounds are turned into form coordinates by adding each parent's offset, up to
                // the form but not including it.
                Func<Control, System.Drawing.Rectangle> bounds = c =>
                {
                    var r = c.Bounds;
                    for (Control p = c.Parent; p != null && p != form; p = p.Parent) r.Offset(p.Left, p.Top);
                    return r;
                };
                // Only visible editors and check boxes count, and an editor inside another editor
                // is left out, so a composite editor is checked once.
                Func<Control, bool> field = c => (c is DevExpress.XtraEditors.BaseEdit || c is CheckBox) && c.Visible
                    && !FormHarness.All(form).Any(a => (a is DevExpress.XtraEditors.BaseEdit) && a != c && a.Contains(c));
                foreach (string n in names)
                    Assert.True(form.ClientRectangle.Contains(bounds(FormHarness.Find(form, n))), n + " lies outside the form");
                // Fields outside the client area, such as those parked below it, are left out of
                // the overlap check.
                var shown = FormHarness.All(form).Where(field).Where(c => form.ClientRectangle.IntersectsWith(bounds(c))).ToList();
                foreach (var a in shown)
                    foreach (var b in shown)
                        if (a != b && !a.Contains(b) && !b.Contains(a))
                        {
                            var both = System.Drawing.Rectangle.Intersect(bounds(a), bounds(b)); // a few pixels of edge are no harm
                            // A pair fails only when the overlap is more than 8 pixels both wide
                            // and high. For example, 10 by 5 passes and 10 by 10 fails.
                            Assert.False(both.Width > 8 && both.Height > 8, a.Name + " " + bounds(a) + " covers " + b.Name + " " + bounds(b));
                        }
            });
        }

        /// <summary>A negotiated-price bill (议价票) of 101 that has reached the hub.</summary>
        private static string NegotiatedHubBill(FormHarness h)
        {
            string eName = Db.Uid("议价收"), code = Db.Uid("YJ");
            // An unused code (Status 0) for station 501, created now, is what the confirm dialog
            // accepts as the day's code.
            Db.Exec("insert into TF_PreCode (EndStation,PreCode,CreateTime,Status,FreightBillID) values ('501',@p0,now(),'0','')", code);
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill"), dlg;
                Form confirm = NegotiatedBill(h, list, eName, out dlg);
                h.Set(confirm, "txtYjCode", code);
                h.Click(confirm, "btnOK");
                h.Ui(() => { confirm.Dispose(); list.Close(); });
            }
            // The bill is found by its unique receiver name and then moved straight to the hub
            // state.
            string billId = (string)Db.Value("select BillID from TF_FreightBill where EName=@p0", eName);
            Db.Exec("update TF_FreightBill set State='在郑州分拣' where BillID=@p0", billId);
            return billId;
        }

        /// <summary>
        /// A wrong code is refused. The right one saves the bill with carriage 300 and IsPreBill
        /// set, links the code to the new BillID and marks the price request 已开单.
        /// </summary>
        [Fact]
        public void NegotiatedPriceBill_NeedsTheDaysCode_ThenBecomesABill()
        {
            string eName = Db.Uid("议价收"), code = Db.Uid("YJ");
            Db.Exec("insert into TF_PreCode (EndStation,PreCode,CreateTime,Status,FreightBillID) values ('501',@p0,now(),'0','')", code);
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill"), dlg;
                Form confirm = NegotiatedBill(h, list, eName, out dlg);
                // 0000 is not a seeded code, so the confirm must refuse it.
                h.Set(confirm, "txtYjCode", "0000");
                h.Click(confirm, "btnOK");
                Assert.Contains("议价码不存在、已使用或不是当天的议价码！", h.Messages);
                h.Set(confirm, "txtYjCode", code);
                h.Click(confirm, "btnOK");
                // Pumps messages so the save has finished before the database is read.
                h.DoEvents();
                DataRow bill = Db.Table("select BillID,StartStation,EndStation,Carriage,IsPreBill from TF_FreightBill where EName=@p0", eName).Rows[0];
                // IsPreBill is compared as text; '1' marks the negotiated bill.
                Assert.Equal(new object[] { "101", "501", 300m, "1" }, new object[] { bill["StartStation"], bill["EndStation"], bill["Carriage"], Convert.ToString(bill["IsPreBill"]) });
                Assert.Equal(bill["BillID"], Db.Value("select FreightBillID from TF_PreCode where PreCode=@p0", code));
                Assert.Equal("已开单", Db.Value("select PreBillState from TF_FreightBill_Pre where EName=@p0", eName)); // the request became the bill
                // The entry form may have closed itself after the save, so it is closed only if it
                // has not been disposed.
                h.Ui(() => { confirm.Dispose(); if (!dlg.IsDisposed) dlg.Close(); });
            }
        }

        /// <summary>
        /// Changing the negotiated profit raises BackSFee by the typed amount. On an ordinary bill
        /// the button is refused before any dialog opens.
        /// </summary>
        [Fact]
        public void ModifyNegotiatedProfit_MovesBackFee_OrdinaryBillsRefused()
        {
            using (var h = new FormHarness())
            {
                string billId = NegotiatedHubBill(h);
                decimal before = Convert.ToDecimal(Db.Value("select BackSFee from TF_FreightBill where BillID=@p0", billId));
                Form list = ModifyList(h, billId);
                Form dlg = h.Click(list, "btnModifySYJ");
                Assert.IsType<FrmBillModifySYJ>(dlg);
                h.Set(dlg, "txtChangeCost", "20");
                h.Set(dlg, "txtRemark", "到达网点多分利润");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                // The BackSFee read before the change, plus 20.
                Assert.Equal(before + 20m, Convert.ToDecimal(Db.Value("select BackSFee from TF_FreightBill where BillID=@p0", billId)));

                // HubBill logs in as zz101 and back out, so the modify list is closed and reopened
                // for the new bill.
                string ordinary = HubBill(h);
                h.Ui(() => list.Close());
                list = ModifyList(h, ordinary);
                Assert.Null(h.Click(list, "btnModifySYJ"));
                Assert.Contains("非议价票不能进行修改", h.Messages);
            }
        }

        [Fact]
        public void ModifyNegotiatedCarriage_RaisesTheTotalFreight()
        {
            using (var h = new FormHarness())
            {
                string billId = NegotiatedHubBill(h);
                Form list = ModifyList(h, billId);
                Form dlg = h.Click(list, "btnModifyYJCarriage");
                Assert.IsType<FrmBillModifyYJCarriage>(dlg);
                h.Set(dlg, "txtChangeCost", "30");
                h.Set(dlg, "txtRemark", "议价单补运费");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                // The negotiated carriage of 300 plus 30 gives 330.
                Assert.Equal(330m, Db.Value("select Carriage from TF_FreightBill where BillID=@p0", billId));
            }
        }

        /// <summary>
        /// Raising the freight of a hub bill from 50 by 15 gives 65, and the remark appears on the
        /// latest event. A card number with no member row still works, while a 待运 bill is refused.
        /// </summary>
        [Fact]
        public void ModifyCarriage_RaisesTheFreight_WaitingBillsAreRefused()
        {
            using (var h = new FormHarness())
            {
                string billId = HubBill(h, "50");
                Form list = ModifyList(h, billId);
                // The grid's row 0 holds the searched bill, which ModifyList focused.
                Assert.Equal(billId, h.Grid(list).Rows[0]["BillID"]);
                Form dlg = h.Click(list, "btnCarriage");
                Assert.IsType<FrmBillModifyCost>(dlg);
                h.Set(dlg, "txtChangeCost", "15");
                h.Set(dlg, "txtRemark", "补收运费");
                h.Click(dlg, "btnSave"); // 您确定要执行当前操作吗？ → 是
                Assert.Contains("修改成功！", h.Messages);
                Assert.Equal(65m, Db.Value("select Carriage from TF_FreightBill where BillID=@p0", billId));
                // The latest event by ID includes the remark.
                Assert.Contains("补收运费", Convert.ToString(Db.Value("select Description from TF_FreightEvent where BillID=@p0 order by ID desc limit 1", billId)));

                // a card number with no member row: the freight is changed, without points
                string carded = HubBill(h, "50");
                // A unique card number that no member row has.
                Db.Exec("update TF_FreightBill set SCardNum=@p0 where BillID=@p1", Db.Uid("NOVIP"), carded);
                h.Ui(() => list.Close());
                list = ModifyList(h, carded);
                dlg = h.Click(list, "btnCarriage");
                h.Set(dlg, "txtChangeCost", "15");
                h.Set(dlg, "txtRemark", "补收运费");
                h.Click(dlg, "btnSave");
                Assert.Equal(65m, Db.Value("select Carriage from TF_FreightBill where BillID=@p0", carded));

                // a bill still waiting at the station (待运) may not have its freight changed here
                Db.Exec("update TF_FreightBill set State='待运' where BillID=@p0", billId);
                h.Ui(() => list.Close());
                list = ModifyList(h, billId);
                // The refusal comes before any dialog, so h.Click returns null.
                Assert.Null(h.Click(list, "btnCarriage"));
                Assert.Contains("总部入库前、原返、已提、派送中、已送转、已中转的票不能进行修改", h.Messages);
            }
        }

        /// <summary>
        /// Two bills with the same receiver are found through the advanced search. With the
        /// negotiated one focused, the carriage change is refused.
        /// </summary>
        [Fact]
        public void ModifyCarriage_TwoBillsFound_TheFocusedNegotiatedBillIsRefused()
        {
            using (var h = new FormHarness())
            {
                string negotiated = NegotiatedHubBill(h), ordinary = HubBill(h), eName = Db.Uid("同收");
                Db.Exec("update TF_FreightBill set EName=@p0 where BillID in (@p1, @p2)", eName, negotiated, ordinary); // one receiver, two bills
                Form list = h.Open("Zendator.LMS.UI.FrmBillModifyList");
                // 高级查询 has no button in the first commit's designer: its handler is run as the button would; the search is by 收货人
                Form search = h.Start(() => list.GetType().GetMethod("btnAdvanceSearch_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { null, EventArgs.Empty }));
                h.Ui(() =>
                {
                    var fields = FormHarness.All(search).OfType<TableLayoutPanel>().First().Controls;
                    // The control after the 收货人 label, in the layout's control order, takes the
                    // name. This relies on each label being directly followed by its field.
                    fields[fields.IndexOf(fields.Cast<Control>().First(c => c is Label && c.Text == "收货人")) + 1].Text = eName;
                });
                // The first button whose text starts with 查询 runs the search that fills the list.
                h.Start(() => FormHarness.All(search).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text.StartsWith("查询")).PerformClick());
                DataTable found = h.Grid(list);
                // The ordinary bill is listed first, so row 1, focused next, is the negotiated
                // bill.
                Assert.Equal(new object[] { ordinary, negotiated }, found.Rows.Cast<DataRow>().Select(r => r["BillID"]).ToArray());
                h.FocusRow(list, 1);
                Assert.Null(h.Click(list, "btnCarriage"));
                Assert.Contains("议价票不能进行修改", h.Messages);
            }
        }

        /// <summary>
        /// A 提付 bill can be switched to 发付 once a remark is given. After that its payment no longer
        /// qualifies for a change.
        /// </summary>
        [Fact]
        public void ModifyPayment_CollectBecomesPrepaid_OnlyCollectBillsQualify()
        {
            using (var h = new FormHarness())
            {
                string billId = HubBill(h);
                Form list = ModifyList(h, billId);
                Form dlg = h.Click(list, "btnPayment");
                Assert.IsType<FrmBillModifyPayment>(dlg);
                // The new payment is preset to 发付.
                Assert.Equal("发付", h.Ui(() => Convert.ToString(((DevExpress.XtraEditors.BaseEdit)FormHarness.Find(dlg, "txtPaymentNew")).EditValue)));
                h.Click(dlg, "btnSave");
                // Saving without a remark is refused.
                Assert.Contains("请输入备注", h.Messages);
                h.Set(dlg, "txtRemark", "客户改为发货方付款");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                Assert.Equal("发付", Db.Value("select Payment from TF_FreightBill where BillID=@p0", billId));
                // The latest event records the payment change.
                Assert.Equal("运费方式修改", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0 order by ID desc limit 1", billId));

                // now 发付: the payment may no longer be changed
                h.Ui(() => list.Close());
                list = ModifyList(h, billId);
                Assert.Null(h.Click(list, "btnPayment"));
                Assert.Contains("运费方式不是提付或代扣，不能进行修改", h.Messages);
            }
        }

        /// <summary>
        /// On a cost bill (destination 501) the goods type changes from 000 to 001. Saving with the
        /// type unchanged, or opening the dialog for an in-province bill, is refused.
        /// </summary>
        [Fact]
        public void ModifySpecialGoods2023_ChangesTheGoodsType_ACostBillOnly()
        {
            using (var h = new FormHarness())
            {
                string billId = HubBill(h, "300", "501"); // out of the province: a cost bill, goods type 000
                Form list = ModifyList(h, billId);
                Form dlg = h.Click(list, "btnSpecialGoods");
                Assert.IsType<FrmBillModifySpecial2023>(dlg);
                // the drop-down opened and closed twice without a pick keeps the bill's type
                var goodsType = h.Get<CustomGridLookUpEdit>(dlg, "txtSpecialGoodsType");
                // Opening and cancelling the popup twice must leave the value at the bill's type,
                // 000.
                for (int i = 0; i < 2; i++) h.Ui(() => { goodsType.ShowPopup(); goodsType.CancelPopup(); });
                Assert.Equal("000", h.Ui(() => Convert.ToString(goodsType.EditValue)));
                h.Set(dlg, "txtRemark", "实为易碎品");
                h.Click(dlg, "btnSave");
                // Saving with the same type is refused.
                Assert.Contains("请对货物类型进行修改", h.Messages);
                h.Set(dlg, "txtSpecialGoodsType", "001");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                Assert.Equal("001", Db.Value("select SpecialGoodsType from TF_FreightBill where BillID=@p0", billId));

                // a bill inside the province carries no cost to recompute: refused
                string inProvince = HubBill(h);
                // FP_Type '1' makes this hub bill a non-cost bill for the modify list.
                Db.Exec("update TF_FreightBill set FP_Type='1' where BillID=@p0", inProvince);
                h.Ui(() => list.Close());
                list = ModifyList(h, inProvince);
                Assert.Null(h.Click(list, "btnSpecialGoods"));
                Assert.Contains("只能对成本票进行修改", h.Messages);
            }
        }

        /// <summary>
        /// A bill with an empty SpecialGoodsType opens the older special-goods dialog, which sets
        /// the fragile surcharge flag instead of a goods type.
        /// </summary>
        [Fact]
        public void ModifySpecialGoods_OldBill_SetsTheFragileFlag()
        {
            using (var h = new FormHarness())
            {
                string billId = HubBill(h, "300", "501");
                Db.Exec("update TF_FreightBill set SpecialGoodsType='' where BillID=@p0", billId); // a bill from before the goods types
                Form list = ModifyList(h, billId);
                Form dlg = h.Click(list, "btnSpecialGoods");
                Assert.IsType<FrmBillModifySpecial>(dlg);
                h.Set(dlg, "chkIsBreakablePlus", true);
                h.Set(dlg, "txtRemark", "易碎加价");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                // The flag is compared as text '1'.
                Assert.Equal("1", Convert.ToString(Db.Value("select IsBreakablePlus from TF_FreightBill where BillID=@p0", billId)));
            }
        }

        /// <summary>Deletes the bills a test entered and what the screens wrote for them.</summary>
        private static void RemoveBills(IEnumerable<string> billIds)
        {
            // Each bill's numeric ID is looked up by its number. Convert.ToInt32 gives 0 if the
            // looked-up value is null.
            foreach (string billId in billIds)
                HubBills.Remove(new HubBills.Bill { No = billId, Id = Convert.ToInt32(Db.Value("select ID from TF_FreightBill where BillID=@p0", billId)) });
        }

        /// <summary>
        /// A weight change is refused when nothing differs, then saved at 95 kg with the volume
        /// kept. A destination change moves a bill to the first station offered. Both bills are
        /// removed at the end.
        /// </summary>
        [Fact]
        public void ModifyWeightAndDestination_ChangeTheBill_AnUnchangedWeightIsRefused()
        {
            // Bills are recorded as soon as they are made, so the finally block removes each one
            // even if an assertion fails midway.
            var bills = new List<string>();
            try
            {
                using (var h = new FormHarness())
                {
                    string billId = HubBill(h, "300", "501"); // a cost bill (out of the province), 80 kg, 0.4 m³
                    bills.Add(billId);
                    Form list = ModifyList(h, billId);
                    Form dlg = h.Click(list, "btnweight");
                    Assert.IsType<FrmBillModifyWeight>(dlg);
                    h.Set(dlg, "txtRemark", "复磅");
                    h.Click(dlg, "btnOK");
                    // With no new weight typed, the save is refused.
                    Assert.Contains("重量体积没有变化", h.Messages);
                    h.Set(dlg, "txtNewWeight", "95");
                    h.Click(dlg, "btnOK");
                    DataRow w = Db.Table("select Weight, Bulk from TF_FreightBill where BillID=@p0", billId).Rows[0];
                    // The weight goes from 80 to 95, and the volume stays at the 0.4 that
                    // EnterBill sets for 501.
                    Assert.Equal(new object[] { 95m, 0.4m }, new object[] { Convert.ToDecimal(w["Weight"]), Convert.ToDecimal(w["Bulk"]) });
                    Assert.Equal("重量修改", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0 order by ID desc limit 1", billId));

                    string local = HubBill(h);
                    bills.Add(local);
                    h.Ui(() => list.Close());
                    list = ModifyList(h, local);
                    dlg = h.Click(list, "btnEaddress");
                    Assert.IsType<FrmBillModifyeAddress>(dlg);
                    // The first station in the dialog's drop-down data is used, whichever it is,
                    // so the test does not depend on a particular station.
                    string to = h.Ui(() => Convert.ToString(((DataTable)((DevExpress.XtraEditors.LookUpEdit)FormHarness.Find(dlg, "txtEndStationNew")).Properties.DataSource).Rows[0]["StationID"]));
                    h.Set(dlg, "txtEndStationNew", to);
                    h.Set(dlg, "txtRemark", "客户改到邻近网点提货");
                    h.Click(dlg, "btnOK");
                    Assert.Equal(to, Db.Value("select EndStation from TF_FreightBill where BillID=@p0", local));
                    Assert.Equal("到达站修改", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0 order by ID desc limit 1", local));
                }
            }
            finally { RemoveBills(bills); }
        }

        /// <summary>
        /// The receiver name, phone and member card are each changed through the same content
        /// dialog. The card box is read-only, so a card can only be removed.
        /// </summary>
        [Fact]
        public void ModifyConsigneePhoneAndCard_WriteTheNewValues_TheCardCanOnlyBeRemoved()
        {
            var bills = new List<string>();
            try
            {
                using (var h = new FormHarness())
                {
                    string billId = HubBill(h);
                    bills.Add(billId);
                    Db.Exec("update TF_FreightBill set SCardNum='VIP0001' where BillID=@p0", billId);
                    Form list = ModifyList(h, billId);
                    Form dlg = h.Click(list, "btnEName");
                    Assert.IsType<FromBillModifyCotent>(dlg);
                    h.Set(dlg, "txtRemark", "收货人更正");
                    h.Click(dlg, "btnOK");
                    // An empty new value is refused.
                    Assert.Contains("修改内容不能为空", h.Messages);
                    h.Set(dlg, "txtNewValue", "更正收货人");
                    h.Click(dlg, "btnOK");

                    h.Set(list, "txtBillID", billId);   // the list clears the number after a change
                    h.Click(list, "btnSearch");
                    h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1.FocusedRowHandle = 0);
                    dlg = h.Click(list, "btnPhone");
                    h.Set(dlg, "txtNewValue", "13800000099");
                    h.Set(dlg, "txtRemark", "电话更正");
                    h.Click(dlg, "btnOK");

                    h.Set(list, "txtBillID", billId);
                    h.Click(list, "btnSearch");
                    h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1.FocusedRowHandle = 0);
                    dlg = h.Click(list, "btnSCard");
                    // The new-card box is read-only, so saving clears the card.
                    Assert.True(h.Ui(() => ((DevExpress.XtraEditors.TextEdit)FormHarness.Find(dlg, "txtNewValue")).Properties.ReadOnly));
                    h.Set(dlg, "txtRemark", "非会员发货");
                    h.Click(dlg, "btnOK");

                    DataRow b = Db.Table("select EName, EPhone, SCardNum from TF_FreightBill where BillID=@p0", billId).Rows[0];
                    Assert.Equal(new object[] { "更正收货人", "13800000099", "" }, b.ItemArray);
                    // The three change events appear in the order the changes were made.
                    Assert.Equal(new[] { "收货人修改", "收货人电话修改", "会员卡号修改" },
                        Db.Table("select DirectName from TF_FreightEvent where BillID=@p0 and DirectName like '%修改' order by ID", billId).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                }
            }
            finally { RemoveBills(bills); }
        }

        /// <summary>
        /// A WeChat order becomes a bill through the order entry form. The order then gets Status 1
        /// and the new BillID in ExtBillID.
        /// </summary>
        [Fact]
        public void WeChatOrder_BecomesABill_TheOrderIsMarkedEntered()
        {
            string orderNo = Db.Uid("WX"), eName = Db.Uid("微信收");
            // Db.Exec returns a long that is used as the order's ID below. The order carries no
            // carriage, so the form asks for one.
            long id = Db.Exec("insert into T_WX_Order (OrderNo,StartStation,EndStation,EndStationName,EndStationIDT,SendUserName,SendUserPhone,ReceiveUserName,ReceiveUserPhone,ReceiveAddress,GoodsName,PackType,GoodsNum,GoodsWeight,GoodsVolume,Payment,FreightValue,BFValue,Commision,ISBackTicket,IsBTWF,CreateTime,Status,Remark,IsDel) " +
                "values (@p0,'101','201','洛阳分公司','201','周晓明','13900000011',@p1,'13800000011','洛阳市西工区示例路8号','服装','纸箱',3,15,0.1,'提付',0,0,0,'0','0',now(),0,'微信下单',0)", orderNo, eName);
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmWXOrderList");
                DataTable orders = h.Grid(list);
                // The row's index in the grid's table is used as the row handle when focusing it.
                int row = orders.Rows.IndexOf(orders.Rows.Cast<DataRow>().Single(r => Convert.ToString(r["OrderNo"]) == orderNo));
                h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridViewPager1")).gridView1.FocusedRowHandle = row);
                Form dlg = h.Click(list, "btnEdit");
                Assert.IsType<FrmLineOrderBillAdd2023>(dlg);
                Assert.Equal(new[] { orderNo, eName, "3" }, new[] { h.Get<Control>(dlg, "txtWeCharOrder").Text, h.Get<Control>(dlg, "txtEName").Text, h.Get<Control>(dlg, "txtFreightNum").Text });
                h.Click(dlg, "btnSave");
                // The order's carriage is empty, so the save is refused until one is typed.
                Assert.Contains("运费不能为空或0", h.Messages);
                h.Set(dlg, "txtCarriage", "40");
                h.Click(dlg, "btnSave");
                Assert.Contains("开票成功", h.Messages);
                DataRow bill = Db.Table("select BillID,StartStation,EndStation,Carriage,FreightNum,Payment from TF_FreightBill where EName=@p0", eName).Rows[0];
                Assert.Equal(new object[] { "101", "201", 40m, 3, "提付" }, new object[] { bill["StartStation"], bill["EndStation"], bill["Carriage"], Convert.ToInt32(bill["FreightNum"]), bill["Payment"] });
                DataRow order = Db.Table("select Status,ExtBillID from T_WX_Order where ID=@p0", id).Rows[0];
                // The order's Status is 1 and its ExtBillID holds the new bill number.
                Assert.Equal(new object[] { 1, bill["BillID"] }, new object[] { Convert.ToInt32(order["Status"]), order["ExtBillID"] });
                // the list is read again once the bill form has closed, so the entered order no longer shows as new
                DataRow listed = h.Grid(list).Rows.Cast<DataRow>().Single(r => Convert.ToString(r["OrderNo"]) == orderNo);
                Assert.Equal(1, Convert.ToInt32(listed["Status"]));
            }
        }

        [Fact]
        public void WeChatOrder_SenderCardOnTheWhiteListButWithoutMemberRow_TheBillIsSaved()
        {
            // the order comes with the sender's member card; the operator types the sender's new card over it, which the
            // white list (会员卡白名单) lets through although the member table does not hold it yet
            string orderNo = Db.Uid("WX"), eName = Db.Uid("微信收"), member = Db.Uid("VIP"), card = Db.Uid("NEW");
            // The current white-list value is kept so that the finally block restores it.
            object whiteList = Db.Value("select ConValue from TM_SysConfig where ConName='MemberWhiteList'");
            // The white list is set to the new card alone.
            Db.Exec("update TM_SysConfig set ConValue=@p0 where ConName='MemberWhiteList'", card);
            Db.Exec("insert into TC_MemberS (OpeningStation, MemberID, MemberName, Tel, IsValid, IsBlackList, LevelCode) values ('101', @p0, '周晓明', '13900000011', '1', '0', '01')", member);
            Db.Exec("insert into T_WX_Order (OrderNo,StartStation,EndStation,EndStationName,EndStationIDT,SCardNum,SendUserName,SendUserPhone,ReceiveUserName,ReceiveUserPhone,ReceiveAddress,GoodsName,PackType,GoodsNum,GoodsWeight,GoodsVolume,Payment,FreightValue,BFValue,Commision,ISBackTicket,IsBTWF,CreateTime,Status,Remark,IsDel) " +
                "values (@p0,'101','201','洛阳分公司','201',@p2,'周晓明','13900000011',@p1,'13800000011','洛阳市西工区示例路8号','服装','纸箱',3,15,0.1,'提付',0,0,0,'0','0',now(),0,'微信下单',0)", orderNo, eName, member);
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmWXOrderList");
                    DataTable orders = h.Grid(list);
                    int row = orders.Rows.IndexOf(orders.Rows.Cast<DataRow>().Single(r => Convert.ToString(r["OrderNo"]) == orderNo));
                    h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridViewPager1")).gridView1.FocusedRowHandle = row);
                    Form dlg = h.Click(list, "btnEdit");
                    // On load, the order's card resolves to the seeded member's name.
                    Assert.StartsWith("周晓明", h.Get<Control>(dlg, "lblMemberName").Text);
                    h.Set(dlg, "txtCarriage", "40");
                    h.Set(dlg, "txtSCardNum", card);   // the last field typed before saving
                    h.Click(dlg, "btnSave");
                    Assert.Contains("开票成功", h.Messages);
                    // The typed card is stored on the bill although no member row holds it.
                    Assert.Equal(card, Db.Value("select SCardNum from TF_FreightBill where EName=@p0", eName));
                }
            }
            finally
            {
                Db.Exec("update TM_SysConfig set ConValue=@p0 where ConName='MemberWhiteList'", whiteList);
                Db.Exec("delete from TC_MemberS where MemberID=@p0", member);
            }
        }

        /// <summary>
        /// A route change moves a hub bill to station 202 once the bill has been loaded in the
        /// dialog. The same bill set back to 待运 is refused at the list.
        /// </summary>
        [Fact]
        public void RouteChange_SendsAHubBillToAnotherStation_WaitingBillsRefused()
        {
            using (var h = new FormHarness())
            {
                string billId = HubBill(h);
                Form list = ModifyList(h, billId, "FrmSWBillModifyList");
                Form dlg = h.Click(list, "btnEaddress");
                Assert.IsType<FrmSWBillModifyeAddress>(dlg);
                h.Set(dlg, "txtBillID", billId); // the dialog loads the bill typed here on Enter
                Control typed = h.Get<Control>(dlg, "txtBillID");
                h.Ui(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(typed, new object[] { new KeyEventArgs(Keys.Enter) }));
                // Enter loaded the bill, and its state shows as 在郑州分拣.
                Assert.Equal("在郑州分拣", h.Get<Control>(dlg, "txtState").Text);
                h.Set(dlg, "txtEndStation_New", "202");
                h.Set(dlg, "txtRemark", "临调至开封");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                Assert.Equal("202", Db.Value("select EndStation from TF_FreightBill where BillID=@p0", billId));

                // a bill not yet at the hub keeps its route
                Db.Exec("update TF_FreightBill set State='待运' where BillID=@p0", billId);
                // The list is searched again so its row reflects the 待运 state before the button is
                // tried.
                h.Set(list, "txtBillID", billId);
                h.Click(list, "btnSearch");
                h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1.FocusedRowHandle = 0);
                Assert.Null(h.Click(list, "btnEaddress"));
                // The refusal comes before any dialog opens.
                Assert.Contains("只有在分拣中心和发往分拨中心的货物才能修改到达站！", h.Messages);
            }
        }

        /// <summary>
        /// The dialog opens for one bill, but another number is typed without Enter. The typed bill
        /// is rerouted and the opened one keeps 201.
        /// </summary>
        [Fact]
        public void RouteChange_TypedBillWithoutEnter_IsTheOneRerouted()
        {
            using (var h = new FormHarness())
            {
                string opened = HubBill(h), typed = HubBill(h);
                Form list = ModifyList(h, opened, "FrmSWBillModifyList");
                Form dlg = h.Click(list, "btnEaddress");
                h.Set(dlg, "txtBillID", typed); // another bill typed over the box, no Enter
                h.Set(dlg, "txtEndStation_New", "202");
                h.Set(dlg, "txtRemark", "临调至开封");
                h.Click(dlg, "btnSave");
                Assert.Contains("修改成功！", h.Messages);
                Assert.Equal("202", Db.Value("select EndStation from TF_FreightBill where BillID=@p0", typed));
                Assert.Equal("201", Db.Value("select EndStation from TF_FreightBill where BillID=@p0", opened));
            }
        }

        /// <summary>A hand-written (白票) member bill with COD waiting for the white-ticket audit.</summary>
        private static string WhiteBill(FormHarness h)
        {
            string billId;
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                billId = NewBill(h, list);
                h.Ui(() => list.Close());
            }
            // BillType '0', card M0001, commission 500 and audit state '0' make the bill one that
            // the white-ticket audit lists.
            Db.Exec("update TF_FreightBill set BillType='0', SCardNum='M0001', Commision=500, FreightType='SNZD', WhiteAuditState='0' where BillID=@p0", billId);
            return billId;
        }

        /// <summary>
        /// The audit list shows only member bills with a collected amount. Auditing sets
        /// WhiteAuditState to '1' and writes one event, and cancelling sets it back to '0'.
        /// </summary>
        [Fact]
        public void WhiteTicketAudit_AuditsAndUndoes_TheListOnlyShowsMemberCodBills()
        {
            using (var h = new FormHarness())
            {
                string billId = WhiteBill(h), plain = HubBill(h);
                Form list = h.Open("Zendator.LMS.UI.FrmWhiteAudit");
                h.Set(list, "txtBillId", plain);
                h.Click(list, "btnSearch");
                Assert.Contains("无查询记录！", h.Messages); // no member card, no COD: nothing to audit

                h.Set(list, "txtBillId", billId);
                h.Click(list, "btnSearch");
                // The search by number lists the white bill in row 0.
                Assert.Equal(billId, h.Grid(list).Rows[0]["BillID"]);
                h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1.FocusedRowHandle = 0);
                h.Click(list, "btnAudit");
                Assert.Contains("审核成功", h.Messages);
                Assert.Equal("1", Convert.ToString(Db.Value("select WhiteAuditState from TF_FreightBill where BillID=@p0", billId)));
                // Exactly one audit event is written.
                Assert.Equal(1L, Convert.ToInt64(Db.Value("select count(*) from TF_FreightEvent where BillID=@p0 and DirectName='白票有卡审核'", billId)));

                h.Set(list, "txtState", "1"); // 已审核
                h.Set(list, "txtBillId", billId);
                h.Click(list, "btnSearch");
                h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(list, "winGridView1")).gridView1.FocusedRowHandle = 0);
                // btnCancel on the audited bill undoes the audit.
                h.Click(list, "btnCancel");
                Assert.Contains("操作成功", h.Messages);
                Assert.Equal("0", Convert.ToString(Db.Value("select WhiteAuditState from TF_FreightBill where BillID=@p0", billId)));
            }
        }

        /// <summary>
        /// The fee-change history lists the change row under arrival 提付 (D-TFYF) for station 201.
        /// It filters the row by its new amount, and leaves the row out under the departure type.
        /// </summary>
        [Fact]
        public void ModificationHistory_ListsTheFreightChangesOfTheArrivalStation()
        {
            using (var h = new FormHarness())
            {
                string billId = HubBill(h);
                // the row 费用修改 writes when the freight of a 提付 bill changes once it is out of stock (FeeType Y, the arrival station)
                Db.Exec("insert into TFin_FeeModifyDetails (BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select ID,EndStation,'Y',now(),'50.00','65.00',15,'补收运费','系统管理员' from TF_FreightBill where BillID=@p0", billId);
                Form list = h.Open("Zendator.LMS.UI.FrmXGRecordSch");
                h.Set(list, "txtFeeType", "D-TFYF"); // 到货-提付
                h.Set(list, "txtStationID", "201");
                // The end date is today, so the row written by now() falls in range.
                h.Set(list, "txtReportDate2", DateTime.Today.ToString("yyyy-MM-dd"));
                h.Click(list, "btnSearch");
                DataRow row = h.Grid(list).Rows.Cast<DataRow>().Single(r => Convert.ToString(r["BillID"]) == billId);
                Assert.Equal(new[] { "50.00", "65.00", "提付" }, new[] { Convert.ToString(row["OldFee"]), Convert.ToString(row["NewFee"]), Convert.ToString(row["Payment"]) });
                h.AdvanceSearch(list, "改后金额", "65");
                // The advanced search by 改后金额 65 keeps this bill in the grid.
                Assert.Contains(billId, h.Grid(list).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["BillID"])));
                // Every row left after the advanced search has NewFee 65.
                Assert.All(h.Grid(list).Rows.Cast<DataRow>(), r => Assert.Equal(65m, Convert.ToDecimal(r["NewFee"])));

                // the same change is not one of the departure station's
                h.Set(list, "txtFeeType", "F-FFYF");
                h.Click(list, "btnSearch");
                Assert.DoesNotContain(billId, h.Grid(list).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["BillID"])));
            }
        }

        [Fact]
        public void PoliceUpload_FilesTheTickedBills_BillsWithoutSenderContactAreMarkedF()
        {
            // the filing API stand-in in its own process, as run.sh runs it; station 101 is filed there first (as 网点维护 does)
            var api = new Uri(System.Configuration.ConfigurationManager.AppSettings["PoliceApiURL"]);
            // The service executable is taken from the test's base directory and run under mono.
            string exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PoliceService.exe");
            // Its argument is the configured API URL's scheme, host and port plus a trailing
            // slash. Standard output is redirected so the test can wait on it.
            using (var service = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" " + api.GetLeftPart(UriPartial.Authority) + "/") { UseShellExecute = false, RedirectStandardOutput = true }))
            using (var h = new FormHarness())
            {
                // Station 101's police fields are saved so they can be restored.
                object[] before = Db.Table("select PoliceSiteCode, IsPoliceReg from TM_CityList where StationID='101'").Rows[0].ItemArray;
                try
                {
                    // Blocks until the service writes its first line, so the filing calls below
                    // find it listening.
                    service.StandardOutput.ReadLine(); // listening
                    var station = CallerFactory<Zendator.LMS.Facade.ICityListService>.Instance.FindSingle("StationID='101'");
                    // An empty site code makes the station get filed anew.
                    station.PoliceSiteCode = "";
                    string filed = new UploadPoliceData().UploadSite(station);
                    Assert.StartsWith("true|", filed);
                    // The reply is true| followed by the site code, so Substring(5) drops those 5
                    // characters; for example, true|S01 gives S01.
                    Db.Exec("update TM_CityList set PoliceSiteCode=@p0, IsPoliceReg='1' where StationID='101'", filed.Substring(5));
                    using (h.As("zz101"))
                    {
                        Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                        string billId = NewBill(h, list), noContact = NewBill(h, list);
                        Db.Exec("update TF_FreightBill set SPhone='' where BillID=@p0", noContact);
                        Tick(h, list, billId, noContact);
                        h.Click(list, "btnUploadPolice");
                        // One of the two ticked bills was filed.
                        Assert.Contains("上传完毕:成功1票/共2票", h.Messages);
                        Assert.Equal("1", Db.Value("select HasUploadPolice from TF_FreightBill where BillID=@p0", billId));
                        // The bill without a sender phone is marked F instead of 1.
                        Assert.Equal("F", Db.Value("select HasUploadPolice from TF_FreightBill where BillID=@p0", noContact));
                    }
                }
                finally
                {
                    // The service is stopped and the station fields restored even when an
                    // assertion fails. The two saved values are passed as the two parameters.
                    service.Kill();
                    Db.Exec("update TM_CityList set PoliceSiteCode=@p0, IsPoliceReg=@p1 where StationID='101'", before);
                }
            }
        }

        /// <summary>
        /// A bill entered from the list opens the 2023 entry form, is saved as 待运 with the typed
        /// values, and is then found alone by a search on its number.
        /// </summary>
        [Fact]
        public void BillEntry_NewBillIsSaved_AndTheListFindsIt()
        {
            string eName = Db.Uid("收");
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                Form dlg = h.Click(list, "btnAddAuto");
                // The entry dialog is the 2023 form.
                Assert.IsType<FrmFreightBillEditAuto2023>(dlg);
                EnterBill(h, dlg, eName, "50", "2");
                Assert.Contains("开票成功", h.Messages);

                DataRow bill = Db.Table("select BillID,StartStation,EndStation,Payment,Carriage,FreightNum,State,BillProperty from TF_FreightBill where EName=@p0", eName).Rows[0];
                // New bills are 待运, with BillProperty '0'.
                Assert.Equal(new object[] { "101", "201", "提付", 50m, 2, "待运", "0" },
                    new object[] { bill["StartStation"], bill["EndStation"], bill["Payment"], bill["Carriage"], Convert.ToInt32(bill["FreightNum"]), bill["State"], bill["BillProperty"] });

                // The dialog is closed before the list is used again.
                Close(h, dlg);
                h.Set(list, "txtBillID", bill["BillID"]);
                h.Click(list, "btnSearch");
                DataTable grid = h.Grid(list);
                // The search by number finds exactly this bill.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(bill["BillID"], grid.Rows[0]["BillID"]);
            }
        }
    }
}
