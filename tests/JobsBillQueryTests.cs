/*
 * Drives the bill query and tracking screens through FormHarness against the live database. Each
 * test seeds bills with HubBills.Add, works the controls by name, then checks grid tables,
 * captured messages and rows read back with Db. Every test removes what it added in a finally
 * block, so a failed assertion leaves no bills behind for later tests. The information-window
 * tests open FrmFreightBillDirects as a modal dialog with its fields preset through ShowDirects,
 * and use SelectTab and Focus to pick the tab page and the grid row that the buttons act on. The
 * police upload starts one shared HTTP listener per process through StartPolice and then reads
 * what it recorded in PoliceService.Program.Registrations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.WareHouseMis.UI.Portal;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// Bill query and tracking work from the menu — waybill query (filters, ID-card right, export), goods-number
    /// and big-customer queries, single-bill lookup (urgent / cancel / restore, database switch), the waybill information
    /// window opened from a bill grid, the lost-bill report and the police upload (through the stand-in service).
    /// Bills come from HubBills (JobsHubStockTests.cs): a bill from 101 to 201 with the bill number as goods number.
    /// </summary>
    public class JobsBillQueryTests
    {
        /// <summary>
        /// Namespace prefix that is joined with a form's class name to give the full type name
        /// h.Open needs.
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";
        /// <summary>
        /// Serialises the null check and the start in StartPolice, so concurrent callers start at
        /// most one listener.
        /// </summary>
        private static readonly object policeLock = new object();
        /// <summary>
        /// Shared by every test in the process and never stopped here, so later tests reuse the
        /// listener the first caller started.
        /// </summary>
        private static System.Net.HttpListener police;

        // ------------------------------------------------------------------ waybill query (票据查询)

        [Fact]
        public void FreightBillSearch_FindsTheBillByNumberAndByShipper_WithTheShippersIdCard()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                // Shipper record named after the bill number and carrying an ID number; the
                // assertions expect the query to take IDNumber from it, and the finally block
                // deletes it by the same name.
                Db.Exec("insert into TC_Receiver (EndStation, Reveiver, Tel, ReceiverType, R_AddStation, IDNumber) values ('101', concat('发货人', @p0), '13700000013', '发货', '101', '410100199001010036')", b.No);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBillSearch");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    // Single makes the test fail both when the bill is missing and when it is
                    // listed more than once.
                    DataRow r = h.Grid(f, "winGridViewPager1").Select("BillID='" + b.No + "'").Single();
                    Assert.Equal("410100199001010036", r["IDNumber"]);
                    Assert.Equal("在郑州分拣", r["State"]);
                    // txtBillID still holds the bill number, so this second search applies the
                    // shipper-name filter together with the bill filter.
                    h.Set(f, "txtSName", "发货人" + b.No);
                    h.Click(f, "btnSearch");
                    Assert.Single(h.Grid(f, "winGridViewPager1").Select("BillID='" + b.No + "'"));
                }
            }
            finally { Db.Exec("delete from TC_Receiver where Reveiver=concat('发货人', @p0)", b.No); HubBills.Remove(b); }
        }

        [Fact]
        public void FreightBillSearch_AStationUserWithoutTheIdCardRightSeesNoIdNumber()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))   // station role: no FrmFreightBillSearch/SearchIDCard
                {
                    Form f = h.Open(Ui + "FrmFreightBillSearch");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    Assert.Single(h.Grid(f, "winGridViewPager1").Select("BillID='" + b.No + "'"));
                    // DisplayColumns is read on the UI thread and split on commas, so IDNumber is
                    // matched as a whole column name and not as part of another name.
                    Assert.DoesNotContain("IDNumber", h.Ui(() => ((WinGridViewPager)FormHarness.Find(f, "winGridViewPager1")).DisplayColumns).Split(','));
                }
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void FreightBillSearch_ExportAllWritesTheQueriedBills()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            // Db.Uid gives a unique file name, so repeated or parallel runs do not overwrite each
            // other's export.
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("fbs") + ".xls");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBillSearch");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    // Click returns the window the export button opens, and SaveAs completes it
                    // with the target path.
                    HubBills.SaveAs(h, h.Click(f, "btnExport"), file);
                }
                // Single also proves that the export holds only the one queried bill.
                DataRow x = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(file).Rows.Cast<DataRow>().Single();
                // Each cell is turned into a string and ".00" is stripped, so a freight read back
                // as "60.00" compares equal to "60".
                Assert.Equal(new[] { b.No, "在郑州分拣", "郑州二七分理处", "60" }, new[] { x["票号"], x["货物状态"], x["起运站"], x["运费"] }.Select(v => Convert.ToString(v).Replace(".00", "")).ToArray());
                // Only the header is checked here; the ID column must exist in the export whatever
                // the row holds.
                Assert.True(x.Table.Columns.Contains("发货人身份证号"));
            }
            finally { File.Delete(file); HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ goods-number and big-customer queries

        [Fact]
        public void GoodsNumberQuery_HHAndPDSFindTheBillByGoodsNumber_NotWithoutANumber()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                {
                    // Each pair is a screen's class name and the warning it must show when
                    // searched with both boxes empty; the warning is checked before any number is
                    // entered.
                    foreach (var screen in new[] { new[] { "FrmFreightBillSearchHH", "票号和货号不能同时为空!" }, new[] { "FrmFreightBillSearchPDS", "请输入票号或货号" } })
                    {
                        Form f = h.Open(Ui + screen[0]);
                        h.Click(f, "btnSearch");
                        Assert.Contains(screen[1], h.Messages);
                        // The bill number goes into the goods-number box, because HubBills gives
                        // each bill its own number as goods number.
                        h.Set(f, "txtBillCode", b.No);
                        h.Click(f, "btnSearch");
                        Assert.Single(h.Grid(f, "winGridViewPager1").Select("BillID='" + b.No + "'"));
                    }
                }
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void BigCustomerQuery_ListsTheMembersOpenShipments_NotTheTakenOnes()
        {
            var open = HubBills.Add("在郑州分拣");
            var taken = HubBills.Add("已提");
            try
            {
                // Both bills get the same member card and name, so their state is the only
                // difference and it alone must keep the taken bill out of the list.
                Db.Exec("update TF_FreightBill set SCardNum='M0001', SName='大客户T12' where ID in (@p0, @p1)", open.Id, taken.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBillSearchMember");
                    h.Set(f, "txtScardNum", "M0001");
                    h.Set(f, "txtSName", "大客户T12");
                    h.Click(f, "btnSearch");
                    DataTable t = h.Grid(f, "winGridViewPager1");
                    Assert.Single(t.Select("BillID='" + open.No + "'"));
                    Assert.Empty(t.Select("BillID='" + taken.No + "'"));
                }
            }
            finally { HubBills.Remove(open, taken); }
        }

        // ------------------------------------------------------------------ single-bill lookup (单票查询)

        [Fact]
        public void SelectSingle_MarksTheBillUrgent_AndTheUrgentListShowsIt()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightSelectSingle");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    h.Click(f, "btnQuick");
                    Assert.Contains("标识急发成功", h.Messages);
                    // Tab page 4 holds the urgent list; the index is set on the UI thread because
                    // it changes a control.
                    h.Ui(() => ((DevExpress.XtraTab.XtraTabControl)FormHarness.Find(f, "tabpage")).SelectedTabPageIndex = 4);
                    h.Click(f, "btnSearchJF");
                    Assert.Single(h.Grid(f, "winGridView1").Select("BillID='" + b.No + "'"));
                }
                // IsQuickSend is compared as the string "1", the form in which Db.Value returns
                // this column.
                Assert.Equal("1", Db.Value("select IsQuickSend from TF_FreightBill where ID=@p0", b.Id));
                // Db.Value reads one value, so this expects the urgent mark to be the bill's event
                // row.
                Assert.Equal("申报急发", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0", b.No));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void SelectSingle_CancelShipmentMovesTheBillToTheCancelledStore_OnlyFromTheCentre()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            var notYet = HubBills.Add("待运");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightSelectSingle");
                    h.Set(f, "txtBillID", notYet.No);
                    h.Click(f, "btnSearch");
                    // A bill still in state "待运" leaves the cancel button disabled; only the
                    // in-stock bill below can be cancelled.
                    Assert.False(h.Get<Control>(f, "btnCX").Enabled);
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    // Click returns the reason dialog that the cancel button opens.
                    Form d = h.Click(f, "btnCX");
                    h.Set(d, "txtMemo", "客户要求取消");
                    h.Click(d, "btnOK");
                    Assert.Contains("处理成功", h.Messages);
                }
                // After cancelling, the bill's state changes and its stock row moves from
                // TF_HQStock to TF_HQStockCancel.
                Assert.Equal("取消发货", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                // count(*) comes back as a long, hence 1L; an int 1 would not be equal to it.
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQStockCancel where BillPkid=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
                // the start station's users are told to arrange the pickup
                Assert.Equal("zz101", Db.Value("select UserID from TO_PopMessage where Content like @p0", "%" + b.No + "%"));
            }
            finally { HubBills.Remove(b, notYet); }
        }

        [Fact]
        public void SelectSingle_RestoreShipmentFromTheCancelledList()
        {
            // The bill begins cancelled and in the cancelled store, the state restore starts from.
            var b = HubBills.Add("取消发货", stock: "Cancel");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightSelectSingle");
                    // Tab page 5 is the cancelled list, which btnSearchQX fills.
                    h.Ui(() => ((DevExpress.XtraTab.XtraTabControl)FormHarness.Find(f, "tabpage")).SelectedTabPageIndex = 5);
                    h.Click(f, "btnSearchQX");
                    // The restore acts on the focused row, so the bill's row is focused before the
                    // button is pressed.
                    Focus(h, f, "winGridView2", b.No);
                    Form d = h.Click(f, "btnRestore");
                    h.Set(d, "txtMemo", "客户要求继续发货");
                    h.Click(d, "btnOK");
                    Assert.Contains("处理成功", h.Messages);
                }
                // Restore brings back the earlier state and puts a row back into TF_HQStock.
                Assert.Equal("在郑州分拣", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void SelectSingle_SwitchingToAnUnknownDatabaseClearsTheScreen_ChangesNeedTheLoginDatabase()
        {
            var b = HubBills.Add("取消发货", stock: "Cancel");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightSelectSingle");
                    // On opening, the database box shows the database of the logged-in user.
                    Assert.Equal(h.Ui(() => gc.LoginUserInfo.DataBase), h.Get<Control>(f, "txtDB").Text);
                    h.Ui(() => ((DevExpress.XtraTab.XtraTabControl)FormHarness.Find(f, "tabpage")).SelectedTabPageIndex = 5);
                    h.Click(f, "btnSearchQX");
                    Focus(h, f, "winGridView2", b.No);
                    // Setting the text alone triggers the switch; an unknown name gives the
                    // not-found message and empties the grid.
                    h.Ui(() => FormHarness.Find(f, "txtDB").Text = "历史数据库");
                    Assert.Contains("未找到数据库", h.Messages);
                    Assert.Equal(0, h.Grid(f, "winGridView2").Rows.Count);
                    // With a different database selected, restore is refused and the bill stays
                    // cancelled, as the later check confirms.
                    h.Click(f, "btnRestore");
                    Assert.Contains("请切换至原登录数据库进行操作", h.Messages);
                }
                Assert.Equal("取消发货", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ waybill information window (票据信息)

        [Fact]
        public void BillDirects_OpenedFromTheQueryGrid_ShowsMovements_AddsMemo_ReprintsLabels_KeepsPictures()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                // Movement row with IfPublic '1', which tab 1 of the information window is
                // expected to list first.
                Db.Exec("insert into TF_FreightDirects (BillID, OperTime, OperFullName, OperStation, DirectName, Description, OperType, IfPublic) values (@p0, now(), '分拣中心操作员', '800', '在郑州分拣', '卸车入库', '', '1')", b.No);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBillSearch");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    // A double-click on the bill's row opens the information window and returns
                    // it.
                    Form d = HubBills.DoubleClickRow(h, f, "winGridViewPager1", "BillID", b.No);
                    Assert.Equal("票据信息", h.Ui(() => d.Text));
                    SelectTab(h, d, 1);
                    Assert.Equal("卸车入库", h.Grid(d, "winGridView1").Rows[0]["Description"]);

                    // The first click has no memo text and must only warn; the second adds the
                    // memo.
                    h.Click(d, "btnAddMemo");
                    Assert.Contains("请输入票据备注", h.Messages);
                    h.Set(d, "txtMemo", "客户来电催货");
                    h.Click(d, "btnAddMemo");
                    Assert.Contains("增加备注成功", h.Messages);

                    // The label dialog is confirmed, and the reprint is expected to log a "补打标签"
                    // movement for the bill.
                    Form label = h.Click(d, "btnPrintLabel");
                    h.Click(label, "btnOK");

                    SelectTab(h, d, 6);   // 相关图片: the bill's attachment record is made on the first visit
                }
                Assert.Equal("客户来电催货", Db.Value("select Memo from TF_FreightAddMemo where BillID=@p0 and MemoType='票据备注'", b.No));
                Assert.Contains("补打标签", HubBills.Directs(b));
                // Exactly one picture record must exist after the single visit to the pictures
                // tab.
                Assert.Equal(1L, Db.Value("select count(*) from TF_FreightPicGUID where BillID=@p0", b.No));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void BillDirects_StartStationMarksUrgentAndCancelsShipment()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                using (h.As("zz101"))   // the start station 101 may mark urgent and cancel
                {
                    // The window is built directly with only billid set, as some of its openers
                    // do.
                    Form d = ShowDirects(h, new Zendator.LMS.UI.FrmFreightBillDirects { billid = b.No });
                    h.Click(d, "btnQuick");
                    Assert.Contains("标识急发成功", h.Messages);
                    // Without a reason the cancel is refused; it goes through once the memo is
                    // filled in.
                    h.Click(d, "btnCX");
                    Assert.Contains("请输入原因", h.Messages);
                    h.Set(d, "txtMemo", "客户要求取消");
                    h.Click(d, "btnCX");
                    Assert.Contains("处理成功", h.Messages);
                }
                // One row must show both results: the bill is cancelled and still marked urgent.
                Assert.Equal(new object[] { "取消发货", "1" }, Db.Table("select State, IsQuickSend from TF_FreightBill where ID=@p0", b.Id).Rows[0].ItemArray);
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQStockCancel where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void BillDirects_CentreMovesGoodsInStockToTheExceptionStore_NotGoodsElsewhere()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            var away = HubBills.Add("待运");
            try
            {
                using (var h = new FormHarness())
                using (h.As("fj01"))   // a sorting-centre user, as when FrmHqLoad opens it in mode "free"
                {
                    // This bill is not in the centre stock, so the move is refused with the
                    // hold-release message, and the window is closed before the next one opens.
                    Form a = ShowDirects(h, new Zendator.LMS.UI.FrmFreightBillDirects { billid = away.No, pkid = away.Id, station = "洛阳分公司", type = "free" });
                    h.Set(a, "txtMemo", "外包装破损");
                    h.Click(a, "btnFree");
                    Assert.Contains("只有完全解除挂单后才能进行货物转入异常库操作，请先保存挂单结果!", h.Messages);
                    h.Ui(() => a.Close());

                    // Same opener settings, but for a bill in the centre stock; in "free" mode the
                    // title shows the exception wording.
                    Form d = ShowDirects(h, new Zendator.LMS.UI.FrmFreightBillDirects { billid = b.No, pkid = b.Id, station = "洛阳分公司", type = "free" });
                    Assert.Equal("货物异常", h.Ui(() => d.Text));
                    h.Click(d, "btnFree");
                    Assert.Contains("请输入异常原因", h.Messages);
                    h.Set(d, "txtMemo", "外包装破损");
                    h.Click(d, "btnFree");
                    Assert.Contains("货物转入异常库成功", h.Messages);
                }
                // The freeze row records the station, the exception state and the reason, and the
                // bill's row leaves TF_HQStock.
                Assert.Equal(new object[] { "800", "异常", "外包装破损" }, Db.Table("select StationID, State, FreezeMemo from TF_HQStockFreeze where BillPkid=@p0", b.Id).Rows[0].ItemArray);
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b, away); }
        }

        [Fact]
        public void BillDirects_UnfreezesTheCollectedMoney()
        {
            // A collected bill with money on it, the case the unfreeze applies to.
            var b = HubBills.Add("已提", commision: 600);
            try
            {
                // Sets up the frozen state the window expects: the bill's flag is '1' and there is
                // an open freeze-list row with State '1'.
                Db.Exec("update TF_FreightBill set CommisionFreezeState='1' where ID=@p0", b.Id);
                Db.Exec("insert into TF_CommisionFreezeList (BillPkid, FreezeDate, FreezeUnit, FreezeOper, FreezeMemo, State) values (@p0, now(), '总部客服中心', '客服专员', '收货人投诉', '1')", b.Id);
                using (var h = new FormHarness())
                using (h.As("fj01"))
                {
                    Form d = ShowDirects(h, new Zendator.LMS.UI.FrmFreightBillDirects { billid = b.No, pkid = b.Id, type = "commision" });
                    h.Set(d, "txtMemo", "投诉已处理");
                    h.Click(d, "btnCommision");
                    Assert.Contains("解冻货款成功", h.Messages);
                }
                // Unfreezing resets the bill's flag and closes the freeze-list row with the memo
                // entered.
                Assert.Equal("0", Db.Value("select CommisionFreezeState from TF_FreightBill where ID=@p0", b.Id));
                Assert.Equal(new object[] { "解冻", "投诉已处理" }, Db.Table("select State, UnFreezeMemo from TF_CommisionFreezeList where BillPkid=@p0", b.Id).Rows[0].ItemArray);
                Assert.Equal("解冻货款", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0", b.No));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ lost-bill report (票据挂失)

        [Fact]
        public void LostReport_RecordsTheLossAndPrintsTheSlip_OnceOnly()
        {
            var b = HubBills.Add("待运", commision: 300);
            // One second back, so that print jobs logged within the same second still fall inside
            // the window that Printed checks.
            DateTime start = DateTime.Now.AddSeconds(-1);
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmLostList");
                    Form d = h.Click(list, "btnAddNew");
                    h.Set(d, "txtBill", b.No);
                    h.Click(d, "btnSearch");
                    // The first ID number fails the format check and the save is refused; the
                    // second one passes.
                    h.Set(d, "txtSnameID", "410100199001010031");
                    h.Set(d, "txtPayType", "交现");
                    h.Set(d, "chkPrint", true);
                    h.Click(d, "btnSave");
                    Assert.Contains("身份证号格式不正确！", h.Messages);
                    h.Set(d, "txtSnameID", "410100199001010036");
                    h.Click(d, "btnSave");
                    Assert.Contains("操作成功！", h.Messages);
                    // Looking up the same bill again after the save must report that the loss is
                    // already recorded.
                    h.Set(d, "txtBill", b.No);
                    h.Click(d, "btnSearch");
                    Assert.Contains("当前票据已经进行了挂失，不能重复操作！", h.Messages);
                    h.Click(d, "simpleButton2");
                    h.Set(list, "txtBillID", b.No);
                    h.Click(list, "btnSearch");
                    Assert.Single(h.Grid(list, "winGridViewPager1").Select("BillID='" + b.No + "'"));
                }
                Assert.Equal("挂失", Db.Value("select LostState from TF_FreightBill where ID=@p0", b.Id));
                // PayMoney may come back as a short, and a boxed short never equals a boxed int,
                // so shorts are turned into int before 10 is compared.
                Assert.Equal(new object[] { "410100199001010036", "交现", 10 }, Db.Table("select SNameID, PayType, PayMoney from TF_LostList where BillPkid=@p0", b.Id).Rows[0].ItemArray.Select(v => v is short ? (object)(int)(short)v : v).ToArray());
                Assert.Equal("票据挂失", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0", b.No));
                // Because chkPrint was ticked, a print job for the bill must appear after start.
                Assert.True(HubBills.Printed(start, b.No));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ police upload (公安上传)

        [Fact]
        public void PoliceUpload_RegistersTheTickedBills_ReportsTheRefusedOnes()
        {
            // The listener must be running before the upload posts to it.
            StartPolice();
            var b = HubBills.Add("待运");
            var noPhone = HubBills.Add("待运");
            try
            {
                // An empty receiver phone makes this bill the one expected to be refused and named
                // in the partial-error message.
                Db.Exec("update TF_FreightBill set EPhone='' where ID=@p0", noPhone.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBillPolice");
                    // Bill numbers separated by CRLF in one box search for both, so the grid holds
                    // two rows.
                    h.Set(f, "txtBillID", b.No + "\r\n" + noPhone.No);
                    h.Click(f, "btnSearch");
                    Assert.Equal(2, h.Grid(f, "winGridView1").Rows.Count);
                    // Uploading with nothing ticked is refused before anything is sent.
                    h.Click(f, "btnExport");
                    Assert.Contains("没有选择记录，不能上传", h.Messages);
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    h.Click(f, "btnExport");
                    Assert.Contains("上传成功!", h.Messages);
                    HubBills.Tick(h, f, "winGridView1", noPhone.No);
                    h.Click(f, "btnExport");
                    // The refused bill is listed in the message as its number followed by a
                    // semicolon.
                    Assert.Contains("部分票据上传有误：票号:" + noPhone.No + ";", h.Messages);
                }
                // The dictionary is read while locked, because the listener fills it from its own
                // thread.
                lock (PoliceService.Program.Registrations)
                {
                    Dictionary<string, string> reg = PoliceService.Program.Registrations[b.No];
                    // The service's field keys are used as they stand; the shipper and receiver
                    // names are built from the bill number by HubBills.
                    Assert.Equal(new[] { "发货人" + b.No, "收货人" + b.No, "0" }, new[] { reg["jjrxm"], reg["sjrxm"], reg["sfxykh"] });
                    // The refused bill must not have been recorded at all.
                    Assert.False(PoliceService.Program.Registrations.ContainsKey(noPhone.No));
                }
            }
            finally { HubBills.Remove(b, noPhone); }
        }

        // ------------------------------------------------------------------ helpers

        /// <summary>The police service stand-in on the address of the test configuration (svrPoliceInterface client endpoint).</summary>
        private static void StartPolice()
        {
            lock (policeLock)
            {
                // The address has to match the client endpoint in the test configuration, or the
                // upload goes elsewhere.
                if (police == null) police = PoliceService.Program.Start("http://127.0.0.1:17101/");
            }
        }

        /// <summary>Shows the information window as its openers do (ShowDialog after setting billid / pkid / station / type).</summary>
        private static Form ShowDirects(FormHarness h, Zendator.LMS.UI.FrmFreightBillDirects directs)
        {
            // Start runs ShowDialog so the dialog blocks only its own thread, and returns the
            // window that appears.
            Form d = h.Start(() => directs.ShowDialog());
            // Confirms that the window that appeared is this instance, not some other dialog.
            Assert.Same(directs, d);
            // Lets the window's load handlers finish before the caller works its controls.
            h.DoEvents();
            return d;
        }

        private static void SelectTab(FormHarness h, Form d, int index)
        {
            // The tab control of the information window; some tabs load their data only when
            // selected, hence the DoEvents after it.
            h.Ui(() => ((DevExpress.XtraTab.XtraTabControl)FormHarness.Find(d, "tbScan")).SelectedTabPageIndex = index);
            h.DoEvents();
        }

        /// <summary>Focuses the grid row of the bill (the restore acts on the focused row).</summary>
        private static void Focus(FormHarness h, Control form, string grid, string billNo)
        {
            h.Ui(() =>
            {
                GridView view = ((WinGridView)FormHarness.Find(form, grid)).gridView1;
                // Scans the view's rows in display order and focuses the first one whose BillID
                // matches; its index is used as the row handle.
                for (int i = 0; i < view.RowCount; i++)
                    if (Convert.ToString(view.GetDataRow(i)["BillID"]) == billNo) { view.FocusedRowHandle = i; return; }
                // Fails loudly if the bill is not listed, so the restore cannot act on some other
                // focused row.
                throw new Exception("no row " + billNo + " in " + grid);
            });
        }
    }
}
