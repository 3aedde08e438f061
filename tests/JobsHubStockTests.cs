/*
 * Drives the hub stock and exception screens end to end and checks what they write to the shared
 * database. Each test seeds one or more bills with HubBills.Add, opens a screen by its type name
 * through a FormHarness, fills fields, clicks buttons and ticks grid rows. It then reads the
 * recorded message-box texts, the grid contents and the database rows. HubBills.Remove runs in a
 * finally block, so a failed assertion still clears what the seed and the screens wrote. Tick,
 * DoubleClickRow and SaveAs work on controls that an earlier click or search has already filled.
 * Printed scans print files written to the temp folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.Facade;
using MELNEMEX.WareHouseMis.UI.Portal;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// Hub stock and exceptions work from the menu — exception store, cancelled-shipment store, undo of a hub
    /// inbound, stock ageing and its actions, remainder lists, exception lists, central sorting marks, leftover and
    /// dispatch statistics. Each test adds its own bills (HubBills) and removes them; the sorting centre is 800 (郑州分拣).
    /// </summary>
    public class JobsHubStockTests
    {
        /// <summary>
        /// Namespace prefix joined to a form's class name, giving the full type name that h.Open
        /// takes.
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";

        // ------------------------------------------------------------------ exception store (异常库)

        [Fact]
        public void ExceptionStore_NewExceptionTakesTheBillOutOfStock_ReleasePutsItBackWithItsDueTime()
        {
            // Seeds a bill in hub stock at station 800, with a transfer row whose sorting scan was
            // 39 hours ago.
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                using (h.As("kf01"))   // the add button is off for work-group users such as admin
                {
                    // The screen opens as kf01, because the add-to-exception button is disabled
                    // for the default user.
                    Form f = h.Open(Ui + "FrmGoodFreeCancel");
                    Form add = h.Click(f, "brnFreeze");
                    h.Set(add, "txtBillIDs", b.No);
                    h.Set(add, "txtMemo", "外包装破损");
                    h.Click(add, "btnOK");
                    Assert.Contains("货物转入异常库成功", h.Messages);
                    // Freezing must write a row at station 800 in state 异常 and also take the
                    // bill's TF_HQStock row out. The next assert checks that removal.
                    Assert.Equal("异常", Db.Value("select State from TF_HQStockFreeze where BillPkid=@p0 and StationID='800'", b.Id));
                    Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));

                    // The release step works only on a bill that the search has put in the grid
                    // and Tick has marked. Tick throws if the search did not list the bill.
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    Form undo = h.Click(f, "btnUndoFreeze");
                    h.Set(undo, "txtMemo", "核实无误");
                    h.Click(undo, "btnOK");
                    Assert.Contains("货物解除异常成功", h.Messages);
                }
                // This is checked after the harness is disposed, once the release has finished, to
                // confirm that it deleted the freeze row.
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStockFreeze where BillPkid=@p0", b.Id));
                // back in stock, due out TimeLimitFirst (24 h for 201) after the sorting scan
                DataRow r = Db.Table("select s.ExpectOutDate, t.SortingDate from TF_HQStock s join TF_FreightTransfer t on t.BillPkid=s.BillPkid where s.BillPkid=@p0", b.Id).Rows[0];
                // Add sets SortingDate to now minus 39 h, so the expected due time is now minus 15
                // h. That is the SortingDate plus the 24-hour limit.
                Assert.Equal(((DateTime)r["SortingDate"]).AddHours(24), (DateTime)r["ExpectOutDate"]);
                // Directs returns movements ordered by ID, so the exception-in entry must come
                // before the release entry.
                Assert.Equal(new[] { "转入异常库", "解除异常" }, HubBills.Directs(b));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void ExceptionStore_ReleasesABillWithTwoTransferRows()
        {
            // Starts the bill directly in the exception store, without a stock row, so only the
            // release path is exercised.
            var b = HubBills.Add("在郑州分拣", stock: "Freeze");
            // Adds a second transfer row for the same bill. The release must still produce exactly
            // one stock row, as asserted below.
            Db.Exec("insert into TF_FreightTransfer (BillPkid, StationOutDate) values (@p0, now())", b.Id);
            try
            {
                using (var h = new FormHarness())
                using (h.As("kf01"))
                {
                    Form f = h.Open(Ui + "FrmGoodFreeCancel");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    Form undo = h.Click(f, "btnUndoFreeze");
                    h.Set(undo, "txtMemo", "核实无误");
                    h.Click(undo, "btnOK");
                    Assert.Contains("货物解除异常成功", h.Messages);
                }
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void ExceptionStore_OnlyGoodsInTheCentreGoIn_AndWorkGroupUsersCannotAdd()
        {
            // 待运 is a state outside the sorting centre, so the screen must refuse to freeze this
            // bill.
            var b = HubBills.Add("待运");
            try
            {
                using (var h = new FormHarness())
                {
                    // Opened as the default user, whose work group disables the add button. The
                    // form is then closed on the UI thread before switching user.
                    Form admin = h.Open(Ui + "FrmGoodFreeCancel");
                    Assert.False(h.Get<Control>(admin, "brnFreeze").Enabled);
                    h.Ui(() => admin.Close());
                    using (h.As("kf01"))
                    {
                        Form f = h.Open(Ui + "FrmGoodFreeCancel");
                        Form add = h.Click(f, "brnFreeze");
                        h.Set(add, "txtBillIDs", b.No);
                        h.Set(add, "txtMemo", "待核实");
                        h.Click(add, "btnOK");
                        // The refusal message says only bills being sorted or at the sorting
                        // centre may enter the exception store.
                        Assert.Contains("货物转入异常库失败，只有分拣中和在分拣中心的货物才能转入异常库", h.Messages);
                    }
                }
                // Checks that the refused attempt left no freeze row behind.
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStockFreeze where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ cancelled-shipment store (取消发货库存)

        [Fact]
        public void CancelledStore_PickupVoidsTheBillReversesItsAllocationAndPrintsTheSlip()
        {
            // Seeds a bill in state 取消发货 with a row in the cancelled-shipment store.
            var b = HubBills.Add("取消发货", stock: "Cancel");
            // Starts one second early so that a print file written in the same second still passes
            // Printed's LastWriteTime >= start filter.
            DateTime start = DateTime.Now.AddSeconds(-1);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmQXFHList");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearchJF");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    Form th = h.Click(f, "btnTH");
                    // Confirms once with the taker's name empty to check the required-field
                    // message before filling the dialog in.
                    h.Click(th, "btnConfirm");
                    Assert.Contains("提货人不能为空！", h.Messages);
                    h.Set(th, "txtTakeName", "金水赵先生");
                    h.Set(th, "txtIdCard", "410100199001010036");
                    h.Click(th, "btnConfirm");
                    Assert.Contains("处理成功", h.Messages);
                }
                // Picking up a cancelled shipment voids the bill itself.
                Assert.Equal("作废", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                // the valid allocation is switched off and offset by a negative one: the bill's allocations sum to 0
                DataTable pre = Db.Table("select IsValid, Carriage, RedWordType from TFin_PreAllocationData where BillPkid=@p0 order by ID", b.Id);
                // Rows are ordered by ID, so row 0 is the seeded allocation (carriage 60 by
                // default) and row 1 is the offset written by the pickup. For the sum to be 0,
                // that offset must be −60.
                Assert.Equal(2, pre.Rows.Count);
                Assert.Equal(0m, pre.Rows.Cast<DataRow>().Sum(r => (decimal)r["Carriage"]));
                Assert.Equal("QXFHT", pre.Rows[1]["RedWordType"]);
                // The pickup also records a PZ_PayLoadFee row keyed by the bill number, with this
                // operation type.
                Assert.Equal("取消发货提货", Db.Value("select OperType from PZ_PayLoadFee where BillID=@p0", b.No));
                Assert.Contains("取消发货提货", HubBills.Directs(b));
                // Checks that a print job holding the bill number was written after start.
                Assert.True(HubBills.Printed(start, b.No));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void CancelledStore_RefusesPickupWhileAClaimIsOpen()
        {
            var b = HubBills.Add("取消发货", stock: "Cancel");
            try
            {
                // An open claim (State 0) for the bill, using the bill number as its claim id.
                // This claim must block pickup.
                Db.Exec("insert into TC_Claims (BillId, ClaimId, State, ReportTime) values (@p0, @p1, 0, now())", b.No, b.No);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmQXFHList");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearchJF");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    // The test expects no pickup dialog to open at all, only the refusal message.
                    Assert.Null(h.Click(f, "btnTH"));
                    Assert.Contains("所选记录存在未理赔结束的票据，不能提货操作！", h.Messages);
                }
            }
            finally { Db.Exec("delete from TC_Claims where BillId=@p0", b.No); HubBills.Remove(b); }
        }

        [Fact]
        public void CancelledStore_ResumeShippingPutsTheBillBackInTheCentre()
        {
            var b = HubBills.Add("取消发货", stock: "Cancel");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmQXFHList");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearchJF");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    // Opens the memo dialog for resuming shipment.
                    Form memo = h.Click(f, "btnReFH");
                    h.Set(memo, "txtMemo", "客户要求继续发货");
                    h.Click(memo, "btnOK");
                    Assert.Contains("处理成功", h.Messages);
                }
                // Resuming shipment returns the bill to the centre's state. It moves the bill from
                // the cancelled store back into hub stock, as the two count asserts below confirm.
                Assert.Equal("在郑州分拣", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStockCancel where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ return to the centre (返总): refusal of the goods

        [Fact]
        public void ReturnToCentre_RefuseSignBringsTheBillBackToItsStation_ReasonRequired()
        {
            // A bill sent from station 101 to 201 and now in state 返总出库.
            var b = HubBills.Add("返总出库", start: "101", end: "201");
            try
            {
                // Return-to-centre record in state '0', the state the screen is filtered on below.
                Db.Exec("insert into TF_FreightBackCenter (BillPkid, BackDate, BackOperator, State) values (@p0, now(), '洛阳分公司经理', '0')", b.Id);
                // Return application with DealState '1', covering the same start and end stations
                // as the bill.
                Db.Exec("insert into TF_FreightReturnApply (BillPkId, StartStation, EndStation, ApplyPerson, ApplyDate, ApplyReason, DealState) values (@p0, '101', '201', '洛阳分公司经理', now(), '无人提货', '1')", b.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBackCenter");
                    h.Set(f, "txtState", "0");
                    h.Click(f, "btnSearch");
                    // This grid names its bill-number column BILLID in capitals, so the column is
                    // passed explicitly.
                    HubBills.Tick(h, f, "winGridView1", b.No, "BILLID");
                    Form d = h.Click(f, "btnJJQS");
                    // The refuse-sign button must open the bill state-change dialog.
                    Assert.IsType<Zendator.LMS.UI.FrmBillModifyState>(d);
                    // The dialog receives the bill's key but displays the bill number.
                    Assert.Equal(b.No, h.Get<Control>(d, "txtBillID").Text);   // handed the bill's key, shows its number
                    h.Click(d, "btnOK");
                    // Messages.Last checks the newest message, so the reason check comes from this
                    // click and not from an earlier one.
                    Assert.Equal("请输入原因", h.Messages.Last());
                    h.Set(d, "txtMemo", "货物破损，拒收");
                    h.Click(d, "btnOK");
                    Assert.Equal("处理成功", h.Messages.Last());
                    // After success the screen reloads its grid, and the refused bill is no longer
                    // listed.
                    Assert.Empty(h.Grid(f, "winGridView1").Select("BILLID='" + b.No + "'"));
                }
                // Refusal sends the bill back to its arrival station and deletes both return
                // records.
                Assert.Equal("在到达站", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_FreightBackCenter where BillPkid=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_FreightReturnApply where BillPkId=@p0", b.Id));
                // Ordering by ID desc with limit 1 picks the newest movement.
                Assert.Equal("拒绝签收", Db.Value("select DirectName from TF_FreightDirects where BillID=@p0 order by ID desc limit 1", b.No));
            }
            finally
            {
                // These two tables are not in Remove's lists, so they are cleared here first.
                Db.Exec("delete from TF_FreightBackCenter where BillPkid=@p0", b.Id);
                Db.Exec("delete from TF_FreightReturnApply where BillPkId=@p0", b.Id);
                HubBills.Remove(b);
            }
        }

        // ------------------------------------------------------------------ undo hub inbound (撤销入库)

        [Fact]
        public void UndoHQStock_SendsTheBillBackToItsStationTruck()
        {
            // truck "Y" makes a station truck whose detail row has ReciveState Y, meaning the
            // centre has received the bill.
            var b = HubBills.Add("在郑州分拣", stock: "HQStock", truck: "Y");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmUndoHQStock");
                    h.Set(f, "txtBillid", b.No);
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    h.Click(f, "btnUndoHQStock");
                    // The confirmation prompt is recorded among the messages together with the
                    // result.
                    Assert.Contains("确定要对票号" + b.No + "做撤销入库处理吗?", h.Messages);
                    Assert.Contains("撤销成功", h.Messages);
                }
                // Undoing the inbound returns the bill to 待运 and flags the truck detail C. It also
                // drops both the transfer and the stock rows.
                Assert.Equal("待运", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                Assert.Equal("C", Db.Value("select ReciveState from TF_StationTruckDetail where BillPkid=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_FreightTransfer where BillPkid=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ stock ageing (省外库存 / 库存时效 / 二分拨库存)

        [Fact]
        public void StockAgeing_DelayOutboundMovesTheDueDate_OnlyLater()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                // Reads the due date Add wrote (now minus 15 h) before the screen changes it.
                DateTime due = (DateTime)Db.Value("select ExpectOutHQDate from TF_FreightTransfer where BillPkid=@p0", b.Id);
                using (var h = new FormHarness())
                using (h.As("kf01"))   // delay outbound is for centre users without a work group
                {
                    Form f = h.Open(Ui + "HQStockTimeLimitSec");
                    // The station selector is a custom control, so its value is set on the UI
                    // thread through CustomStationValue rather than with h.Set.
                    h.Ui(() => ((Zendator.LMS.UI.UserStation)FormHarness.Find(f, "ddlSAddress")).CustomStationValue = "201");
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    Form d = h.Click(f, "btnDelayOut");
                    h.Set(d, "txtMemo", "等车");
                    // One hour before the current due date must be rejected, because the new date
                    // has to be later.
                    h.Set(d, "txtNewDate", due.AddHours(-1));
                    h.Click(d, "btnOK");
                    Assert.Contains("延至日期必须晚于原应出分拨日期", h.Messages);
                    // Midnight of the due day plus two days and 9 hours. A due of 14:30 on a day
                    // gives 09:00 two days later, which is always after the due time.
                    DateTime later = due.Date.AddDays(2).AddHours(9);
                    h.Set(d, "txtNewDate", later);
                    h.Click(d, "btnOK");
                    Assert.Contains("延时出库成功", h.Messages);
                    // A successful delay updates both the transfer's due date and the stock row's
                    // due date to the same value.
                    Assert.Equal(later, (DateTime)Db.Value("select ExpectOutHQDate from TF_FreightTransfer where BillPkid=@p0", b.Id));
                    Assert.Equal(later, (DateTime)Db.Value("select ExpectOutDate from TF_HQStock where BillPkid=@p0", b.Id));
                }
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void StockAgeing_TickingABillInSortingLeavesTheFeeTotalsAtZero()
        {
            // The bill is bound for the second hub and appears in the sorting stock, not in
            // TF_HQStock.
            var b = HubBills.Add("发往第二分拨");
            Db.Exec("insert into TF_HQSortingStock (StationID, BillPkid) values ('800', @p0)", b.Id);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "HQStockTimeLimitSec");
                    h.Ui(() => ((Zendator.LMS.UI.UserStation)FormHarness.Find(f, "ddlSAddress")).CustomStationValue = "201");
                    // The -1 radio value selects the view that lists bills from the sorting stock.
                    h.Set(f, "radSelHQState", "-1");
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    // After ticking, the checked-fee label must still show 0 for a bill in
                    // sorting.
                    Assert.Equal("0", h.Get<Control>(f, "lblcheckedtfl").Text);
                }
            }
            finally
            {
                // TF_HQSortingStock is not in Remove's lists, so its row is deleted here.
                Db.Exec("delete from TF_HQSortingStock where BillPkid=@p0", b.Id);
                HubBills.Remove(b);
            }
        }

        [Fact]
        public void StockAgeing_FreezeAndCancelShipment_NotForWorkGroupUsers()
        {
            // Two bills in hub stock: one goes to the exception store and the other to cancelled
            // shipment from the same screen.
            var frozen = HubBills.Add("在郑州分拣", stock: "HQStock");
            var cancelled = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                {
                    Form admin = h.Open(Ui + "HQStockTimeLimitSec");
                    h.Click(admin, "btnSearch");
                    // The default user's work group disables both freezing and cancel-shipment.
                    // This form is closed before a new harness opens one as kf01.
                    Assert.False(h.Get<Control>(admin, "btnToFreezing").Enabled);
                    Assert.False(h.Get<Control>(admin, "btnQXFH").Enabled);
                    h.Ui(() => admin.Close());
                }
                using (var h = new FormHarness())
                using (h.As("kf01"))
                {
                    Form f = h.Open(Ui + "HQStockTimeLimitSec");
                    h.Ui(() => ((Zendator.LMS.UI.UserStation)FormHarness.Find(f, "ddlSAddress")).CustomStationValue = "201");
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", frozen.No);
                    Form d = h.Click(f, "btnToFreezing");
                    h.Set(d, "txtMemo", "外包装破损");
                    h.Click(d, "btnOK");
                    Assert.Contains("货物转入异常库成功", h.Messages);

                    // The same form and grid are reused. Here the second bill is ticked in place
                    // of the first, which has already been frozen.
                    HubBills.Tick(h, f, "winGridView1", cancelled.No);
                    Form q = h.Click(f, "btnQXFH");
                    h.Set(q, "txtMemo", "客户要求取消");
                    h.Click(q, "btnOK");
                    Assert.Contains("处理成功", h.Messages);
                }
                Assert.Equal("异常", Db.Value("select State from TF_HQStockFreeze where BillPkid=@p0", frozen.Id));
                Assert.Equal("取消发货", Db.Value("select State from TF_FreightBill where ID=@p0", cancelled.Id));
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQStockCancel where BillPkid=@p0", cancelled.Id));
                // Both actions must take their bill out of hub stock.
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid in (@p0, @p1)", frozen.Id, cancelled.Id));
            }
            finally { HubBills.Remove(frozen, cancelled); }
        }

        [Fact]
        public void OutOfProvinceStock_ListsStockToOutsideStations_NotTheFrozenOnes()
        {
            // Station 501 counts as outside the province and 201 as local. The frozen bill has no
            // stock row, so the screen must not list it.
            var inStock = HubBills.Add("在郑州分拣", end: "501", stock: "HQStock");
            var frozen = HubBills.Add("在郑州分拣", end: "501", stock: "Freeze");
            var local = HubBills.Add("在郑州分拣", end: "201", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "HQStockTimeLimit");
                    h.Click(f, "btnSearch");
                    DataTable t = h.Grid(f, "winGridView1");
                    Assert.Single(t.Select("BillID='" + inStock.No + "'"));
                    Assert.Empty(t.Select("BillID='" + frozen.No + "'"));
                    Assert.Empty(t.Select("BillID='" + local.No + "'"));

                    h.Ui(() => f.Close());
                    // Empties the load lines of the default user's work group. The screen must
                    // still list the outside-province bill without that restriction.
                    Db.Exec("update TT_Workgroup set LoadLineID='' where GroupCode='G001'");   // admin's work group without load lines
                    f = h.Open(Ui + "HQStockTimeLimit");
                    h.Click(f, "btnSearch");
                    Assert.Single(h.Grid(f, "winGridView1").Select("BillID='" + inStock.No + "'"));
                }
            }
            finally { Db.Exec("update TT_Workgroup set LoadLineID='1,2,3,4' where GroupCode='G001'"); HubBills.Remove(inStock, frozen, local); }
        }

        [Fact]
        public void SecondHubStock_ListsBillsAtTheSecondHub()
        {
            // Bill in the second-hub stock, with transfer times marking it as sent to and reached
            // at the second hub.
            var b = HubBills.Add("在第二分拨", end: "501", stock: "Sec");
            // Remembers the station's setting so that the finally block can put it back.
            object second = Db.Value("select IsSecondSendCar from TM_CityList where StationID='501'");
            try
            {
                // Marks 501 as a second-hub dispatch station, which this screen requires.
                Db.Exec("update TM_CityList set IsSecondSendCar='1' where StationID='501'");
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "HQStockTimeLimitSec2");
                    h.Click(f, "btnSearch");
                    Assert.Single(h.Grid(f, "winGridView1").Select("BillID='" + b.No + "'"));
                }
            }
            finally { Db.Exec("update TM_CityList set IsSecondSendCar=@p0 where StationID='501'", second); HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ remainder lists (中心未发 / 中心余货)

        [Fact]
        public void HQRemainderList_ListsGoodsAtTheCentre_PrintGoesToAFileWithoutAPrinter()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHQRemainderList");
                    // Add dates the bill two days back. Narrowing to that day keeps it on the
                    // first page of 20 rows.
                    h.Set(f, "txtSendDate1", DateTime.Today.AddDays(-2));   // the bill's send day: the grid shows 20 rows a page
                    h.Set(f, "txtSendDate2", DateTime.Today.AddDays(-2));
                    h.Click(f, "btnSearch");
                    Assert.Single(h.Grid(f, "winGridViewPager1").Select("BillID='" + b.No + "'"));
                    h.Click(f, "btnPrint");
                    // With no printer installed, the message ends with the saved file's path. The
                    // path is cut off after the fixed prefix and then read.
                    string saved = h.Messages.Single(m => m.StartsWith("本机没有安装打印机，打印内容已保存到：")).Substring("本机没有安装打印机，打印内容已保存到：".Length);
                    Assert.Contains(b.No, File.ReadAllText(saved));
                    File.Delete(saved);
                }
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void HQRemainderListDh_ArrivalStationConfirmsGoodsStillInTheCentre()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))   // the arrival station 201 confirms
                {
                    Form f = h.Open(Ui + "FrmHQRemainderListDh");
                    h.Set(f, "cheState", "在分拣中心");
                    h.Click(f, "btnSearch");
                    // Clicking with nothing ticked must only ask for a selection.
                    h.Click(f, "btnOk");
                    Assert.Contains("请选择要签收的单子", h.Messages);
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    h.Click(f, "btnOk");
                    Assert.Contains("签收成功", h.Messages);
                }
                Assert.Equal("在到达站", Db.Value("select State from TF_FreightBill where ID=@p0", b.Id));
                // Signing writes a hub truck detail with ReciveState Y. Remove deletes that truck
                // through its detail rows.
                Assert.Equal("Y", Db.Value("select ReciveState from TF_HQTruckDetail where BillPkid=@p0", b.Id));
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid=@p0", b.Id));
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void HQRemainderListDh_PrePrintPrintsThePickupSlipAndLogsIt()
        {
            var b = HubBills.Add("在郑州分拣", end: "501", stock: "HQStock");
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Saves the current printer setting so that the finally block can restore it, with an
            // empty string if none was set.
            string printer = MELNEMEX.Framework.Commons.RegistryHelper.GetValue("FrmPrintSet_Printer");
            try
            {
                // Sets the printer name that the print settings screen would store.
                MELNEMEX.Framework.Commons.RegistryHelper.SaveValue("FrmPrintSet_Printer", "热敏");   // as chosen in 打印设置
                using (var h = new FormHarness())
                {
                    // Kept from the seeded file: admin may pre-print for 501
                    // (TM_OutsidePersonPower).
                    Form f = h.Open(Ui + "FrmHQRemainderListDh");   // admin may pre-print for 501 (TM_OutsidePersonPower)
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    h.Click(f, "btnPrint");
                    Assert.Contains("打印完毕", h.Messages);
                }
                // Pre-printing logs an event on the bill and writes a print job holding the bill
                // number.
                Assert.Equal("预打提货单", Db.Value("select DirectName from TF_FreightEvent where BillID=@p0", b.No));
                Assert.True(HubBills.Printed(start, b.No));
            }
            finally { MELNEMEX.Framework.Commons.RegistryHelper.SaveValue("FrmPrintSet_Printer", printer ?? ""); HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ exception lists

        [Fact]
        public void RKWFReport_ListsGoodsInNotOut_ExportsTheTickedOnes()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            // A unique temp path, so parallel or repeated runs do not share an export file.
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("rkwf") + ".xls");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmRKWFReport");
                    h.Click(f, "btnSearch");
                    // Exporting with no ticked rows must be refused with a message.
                    h.Click(f, "btnOut");
                    Assert.Contains("没有选择票，不能导出！", h.Messages);
                    // This grid names its bill-number column BillId.
                    HubBills.Tick(h, f, "winGridView1", b.No, "BillId");
                    HubBills.SaveAs(h, h.Click(f, "btnOut"), file);
                }
                DataTable x = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(file);
                // The file must hold exactly the one ticked bill under the 票号 header, and no other
                // listed rows.
                Assert.Equal(new[] { b.No }, x.Rows.Cast<DataRow>().Select(r => r["票号"].ToString()).ToArray());
            }
            finally { File.Delete(file); HubBills.Remove(b); }
        }

        [Fact]
        public void JFList_ListsUrgentBills_AndExportsThem()
        {
            // quick "1" marks both the bill's IsQuickSend and the stock row's IsQuick.
            var urgent = HubBills.Add("在郑州分拣", stock: "HQStock", quick: "1");
            var plain = HubBills.Add("在郑州分拣", stock: "HQStock");
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("jf") + ".xls");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmJFList");
                    h.Click(f, "btnSearchJF");
                    DataTable t = h.Grid(f, "winGridView1");
                    Assert.Single(t.Select("BillID='" + urgent.No + "'"));
                    Assert.Empty(t.Select("BillID='" + plain.No + "'"));
                    HubBills.SaveAs(h, h.Click(f, "btnOut"), file);
                }
                DataTable x = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(file);
                Assert.Contains(urgent.No, x.Rows.Cast<DataRow>().Select(r => r["票号"].ToString()));
            }
            finally { File.Delete(file); HubBills.Remove(urgent, plain); }
        }

        [Fact]
        public void PHBTX_ListsGoodsThatLeftTheCentreInDaytimeHours()
        {
            var day = HubBills.Add("发往开封分公司", end: "202");
            var night = HubBills.Add("发往开封分公司", end: "202");
            try
            {
                // Both bills leave the centre on the same day three days back. One leaves at 10:00
                // and the other at 20:00, and only the daytime one may be listed.
                DateTime d = DateTime.Today.AddDays(-3);
                Db.Exec("update TF_FreightTransfer set HQOutDate=@p1 where BillPkid=@p0", day.Id, d.AddHours(10));
                Db.Exec("update TF_FreightTransfer set HQOutDate=@p1 where BillPkid=@p0", night.Id, d.AddHours(20));
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmPHBTX");
                    h.Click(f, "btnSearch");
                    DataTable t = h.Grid(f, "winGridView1");
                    Assert.Single(t.Select("BillID='" + day.No + "'"));
                    Assert.Empty(t.Select("BillID='" + night.No + "'"));
                }
            }
            finally { HubBills.Remove(day, night); }
        }

        [Fact]
        public void YUHUOJIYAList_ListsGoodsHeldPastTheLimitWithTheirHours()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock");
            try
            {
                // Today at 08:00, the reference time used to set the bill's times.
                DateTime check = DateTime.Today.AddHours(8);
                // The station-out time is 40 h before 08:00, and the sorting and hub-in times are
                // 30 h before. The expected overdue length of 30 equals that 30-hour gap.
                Db.Exec("update TF_FreightTransfer set StationOutDate=@p1, SortingDate=@p2, HQInDate=@p2 where BillPkid=@p0", b.Id, check.AddHours(-40), check.AddHours(-30));
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmYUHUOJIYAList");
                    h.Set(f, "txtSendDate1", DateTime.Today);
                    h.Click(f, "btnSearch");
                    DataRow r = h.Grid(f, "winGridView1").Select("票号='" + b.No + "'").Single();
                    Assert.Equal(30L, Convert.ToInt64(r["超期时长"]));
                }
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ central sorting marks (集中分拣单据)

        [Fact]
        public void JZFJDJ_MarksTheTruckGoodsBoundForCentralSorting()
        {
            // truck "N": the station truck is carrying the bill to the centre but has not been
            // received yet.
            var b = HubBills.Add("发往郑州分拣", end: "202", truck: "N");   // 202 is on platform B5
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmJZFJDJ");
                    // Filters trucks by 101, the bill's start station.
                    h.Ui(() => ((Zendator.LMS.UI.UserStation)FormHarness.Find(f, "txtArriveStation")).CustomStationValue = "101");
                    h.Click(f, "btnSearch");
                    // Ticks the truck row by its number in the TruckNum column, not by a bill.
                    HubBills.Tick(h, f, "winGridView1", b.Truck, "TruckNum");
                    // Marking a truck first opens a view listing its bills. Each bill is then
                    // ticked and marked in that view.
                    Form view = h.Click(f, "btnMark");
                    Assert.Single(h.Grid(view, "winGridView1").Select("BillID='" + b.No + "'"));
                    HubBills.Tick(h, view, "winGridView1", b.No);
                    Form mark = h.Click(view, "btnMark");
                    h.Click(mark, "btnOK");
                    // The success message counts the marked bills, and exactly one was ticked.
                    Assert.Contains("标识成功1票", h.Messages);
                    Assert.Equal("已标", h.Grid(view, "winGridView1").Select("BillID='" + b.No + "'").Single()["Mark"]);
                    // 高级查询 by a 货号 that no bill has
                    h.AdvanceSearch(view, "货号", "无此货号");
                    Assert.Equal(0, h.Grid(view, "winGridView1").Rows.Count);
                }
                // The mark records the operator's name in TF_TmpHQInStock against both the bill
                // and the truck.
                Assert.Equal("系统管理员", Db.Value("select MarkOper from TF_TmpHQInStock where BillID=@p0 and TruckNum=@p1", b.No, b.Truck));
            }
            finally { HubBills.Remove(b); }
        }

        // ------------------------------------------------------------------ leftover statistics and dispatch assessment

        [Fact]
        public void LCYHReportNew_DetailShowsTheDaysLeftover_SummaryAveragesItOverTheDays()
        {
            string st = "201";
            DateTime today = DateTime.Today;
            // IDs of the two inserted rows. They stay 0 if an insert fails, and then the final
            // delete finds nothing.
            long a = 0, b = 0;
            try
            {
                // Snapshot taken today at 02:00: 2 bills and carriage 300.
                a = Db.Exec("insert into TF_LeftGoodMorning (CreateTime, EndStation, Eaddress, PlatCode, LineID, LineName, LeftBill, Carriage, Commision) values (@p0, @p1, 'T13', 'A02', 2, '豫西线', 2, 300, 100)", today.AddHours(2), st);
                // Snapshot taken yesterday at 02:00: 4 bills and carriage 500.
                b = Db.Exec("insert into TF_LeftGoodMorning (CreateTime, EndStation, Eaddress, PlatCode, LineID, LineName, LeftBill, Carriage, Commision) values (@p0, @p1, 'T13', 'A02', 2, '豫西线', 4, 500, 0)", today.AddDays(-1).AddHours(2), st);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmLCYHReportNew");
                    h.Set(f, "txtSenddate1", today.AddDays(-2));
                    h.Set(f, "txtSenddate2", today.AddDays(-1));
                    h.Click(f, "btnSearch");
                    DataRow d = h.Grid(f, "winGridView1").Select("Eaddress='T13'").Single();
                    // The detail columns are dated one day before each snapshot. Yesterday's 02:00
                    // row shows under the day before, and today's row shows under yesterday.
                    Assert.Equal(500m, Convert.ToDecimal(d[today.AddDays(-2).ToString("yyyy-MM-dd")]));
                    Assert.Equal(300m, Convert.ToDecimal(d[today.AddDays(-1).ToString("yyyy-MM-dd")]));
                    h.Set(f, "txtSearchType", "汇总查询");
                    h.Click(f, "btnSearch");
                    DataRow s = h.Grid(f, "winGridView1").Select("Eaddress='T13'").Single();
                    // Summary over the 2 days: carriage 300+500=800, bills 2+4=6, averages
                    // 800/2=400 and 6/2=3.
                    Assert.Equal(new object[] { 800m, 6m, 2L, 400m, 3m }, new object[] { Convert.ToDecimal(s["SumCarriage"]), Convert.ToDecimal(s["SumLeftBill"]),
                        Convert.ToInt64(s["interval"]), Convert.ToDecimal(s["avgCarriage"]), Convert.ToDecimal(s["avgLeftBill"]) });
                }
            }
            finally { Db.Exec("delete from TF_LeftGoodMorning where ID in (@p0, @p1)", a, b); }
        }

        [Fact]
        public void YHReport_TotalsDrillDownToPlatformRouteAndStation()
        {
            // Carriage 777, so the station's leftover at 02:00 includes at least this amount.
            var b = HubBills.Add("在郑州分拣", stock: "HQStock", carriage: 777);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmYHReport");
                    h.Click(f, "btnSearch");
                    // Other data in the database adds to the totals, so only a lower bound is
                    // asserted.
                    Assert.True(Convert.ToDecimal(h.Grid(f, "winGridView1").Rows[0]["LDYHCarriage"]) >= 777m);
                    // Drills down from the total to platform A02, then to the route 豫西线, and then
                    // to the station rows in the fourth grid.
                    HubBills.DoubleClickRow(h, f, "winGridView2", "PlatCode", "A02");
                    HubBills.DoubleClickRow(h, f, "winGridView3", "LineName", "豫西线");
                    DataRow station = h.Grid(f, "winGridView4").Select("StationName='洛阳分公司'").Single();
                    Func<string, decimal> v = c => Convert.ToDecimal(station[c]);
                    Assert.True(v("LDYHCarriage") >= 777m);   // still in the centre at 02:00
                    // Leftover = carried over + inbound − outbound. For example, 100 + 50 − 30 =
                    // 120.
                    Assert.Equal(v("LeftCarriage") + v("RKCarriage") - v("CKCarriage"), v("YHCarriage"));
                    // The share is the 02:00 leftover over (carried over + inbound), rounded to 4
                    // places. For example, 120 / 150 = 0.8.
                    Assert.Equal(Math.Round(v("LDYHCarriage") / (v("LeftCarriage") + v("RKCarriage")), 4), v("ZB"));
                }
            }
            finally { HubBills.Remove(b); }
        }

        [Fact]
        public void YHReportBak_ExportsTheLeftoverTotals()
        {
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("yhbak") + ".xls");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmYHReportBak");
                    h.Click(f, "btnSearch");
                    DataTable t = h.Grid(f, "winGridView1");
                    // The export must hold as many rows as the grid showed.
                    HubBills.SaveAs(h, h.Click(f, "btnExport"), file);
                    DataTable x = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(file);
                    Assert.Equal(t.Rows.Count, x.Rows.Count);
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void YHKHReport_DetailListsTheAssessedBills_SummarySumsTheirCarriagePerDay()
        {
            var b = HubBills.Add("在郑州分拣", stock: "HQStock", carriage: 88);
            try
            {
                // An assessment row for the bill: carriage 88 and ticket money 8.8.
                Db.Exec("insert into TFin_TicketHQLeftDetail (TicketTime, BillID, Carriage, TicketMoney) values (now(), @p0, 88, 8.8)", b.No);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmYHKHReport");
                    h.Click(f, "btnSearch");
                    Assert.Equal(8.8m, Convert.ToDecimal(h.Grid(f, "winGridView1").Select("BillID='" + b.No + "'").Single()["TicketMoney"]));
                    h.Set(f, "txtSearchType", "汇总查询");
                    h.Click(f, "btnSearch");
                    // The summary has one column per day. Today's column is summed over the rows
                    // for station 洛阳分公司.
                    decimal shown = h.Grid(f, "winGridView1").Select("EAddress='洛阳分公司'").Sum(r => Convert.ToDecimal(r[DateTime.Today.ToString("yyyy-MM-dd")]));
                    // The expected total covers every bill assessed today for station 201, not
                    // only the seeded one.
                    decimal expected = Convert.ToDecimal(Db.Value("select sum(d.Carriage) from TFin_TicketHQLeftDetail d join TF_FreightBill a on a.BillID=d.BillID where a.EndStation='201' and date(d.TicketTime)=curdate()"));
                    Assert.Equal(expected, shown);
                }
            }
            finally { Db.Exec("delete from TFin_TicketHQLeftDetail where BillID=@p0", b.No); HubBills.Remove(b); }
        }
    }

    /// <summary>
    /// Bills in the states the hub screens look for (used by the bill query and hub stock tests): a bill from 101 with its transfer
    /// row and a valid pre-allocation, optionally in hub stock / the exception store / the cancelled-shipment store / the
    /// second hub and on a station truck. Remove deletes the bill and what the screens wrote for it.
    /// </summary>
    internal static class HubBills
    {
        /// <summary>
        /// Id is the TF_FreightBill key and No is the bill number. Truck stays null unless Add
        /// created a station truck.
        /// </summary>
        internal class Bill { public int Id; public string No; public string Truck; }

        /// <summary>
        /// Seeds one bill. state sets its State, end and start set its stations, and stock picks
        /// one of HQStock, Freeze, Cancel or Sec. truck gives the ReciveState of a station truck
        /// detail. Any other stock value adds no store row.
        /// </summary>
        public static Bill Add(string state, string end = "201", string stock = "", string truck = null, string quick = "0", decimal carriage = 60, string start = "101", decimal commision = 0)
        {
            // the process id keeps two test runs at the same time (sharing the database) apart
            var b = new Bill { No = Db.Uid("HB" + System.Diagnostics.Process.GetCurrentProcess().Id % 1000 + "P") };
            // Inserted through a select on TM_CityList, so SubCity takes the end station's name.
            // The insert depends on that station existing there. The send date and fill date are
            // two days back.
            b.Id = (int)Db.Exec("insert into TF_FreightBill (BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum, ISBackTicket, ISWaitInform," +
                " SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, RelationBillID, BillProperty, Carriage, Payment," +
                " SHFValue, DeliverType, FreightValue, BFValue, Commision, XXFValue, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend," +
                " HasUploadPolice, OutSideFee, PSFee, CXPSFee, IsBTWF, PutCommsionType, Memo)" +
                " select @p0, @p0, date_sub(now(), interval 2 day), @p1, @p2, c.StationName, '普运', '', '0', '0', concat('发货人', @p0), '13700000013', concat('收货人', @p0)," +
                " '13900000013', '日用百货', '纸箱', 2, 20, 0.2, @p3, '1', '', '0', @p5, '提付', 0, '自提', 0, 0, @p6, 0, '二七分理处开单员', date_sub(now(), interval 2 day)," +
                " @p1, '0', '', @p4, '0', 0, 0, 0, '0', '', '' from TM_CityList c where c.StationID=@p2", b.No, start, end, state, quick, carriage, commision);
            // Times relative to now: station-out 2 days ago, hub-in 40 h ago, sorting 39 h ago,
            // and due out 15 h ago (sorting + 24 h).
            Db.Exec("insert into TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, SortingDate, ExpectOutHQDate) values (@p0, date_sub(now(), interval 2 day)," +
                " date_sub(now(), interval 40 hour), date_sub(now(), interval 39 hour), date_sub(now(), interval 15 hour))", b.Id);
            // A valid, unallocated pre-allocation. The carriage is split 0.4/0.3/0.3, which gives
            // 24, 18 and 18 for the default 60.
            Db.Exec("insert into TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, TakeStation, Carriage, Payment, SHFValue, XXFValue, BFValue," +
                " BalanceCarriage, TaxValue, SFee, EFee, CorpFee, LoadFee, UnloadFee, IfAllocation, IsValid, AddTime)" +
                " select BillID, ID, SendDate, StartStation, EndStation, EndStation, Carriage, Payment, 0, 0, 0, 0, 0, Carriage*0.4, Carriage*0.3, Carriage*0.3, 0, 0, '0', '1', now()" +
                " from TF_FreightBill where ID=@p0", b.Id);
            // The stock row is due out at the same time as the transfer row, already 15 h past.
            if (stock == "HQStock") Db.Exec("insert into TF_HQStock (StationID, BillPkid, IsQuick, ExpectOutDate) values ('800', @p0, @p1, date_sub(now(), interval 15 hour))", b.Id, quick);
            if (stock == "Freeze") Db.Exec("insert into TF_HQStockFreeze (StationID, BillPkid, FreezeDate, FreezeOper, State, FreezeMemo) values ('800', @p0, now(), '分拣中心操作员', '异常', '待核实')", b.Id);
            if (stock == "Cancel") Db.Exec("insert into TF_HQStockCancel (StationID, BillPkid, ApplyDate, ApplyMan, Reason, Remark, OperName) values ('800', @p0, now(), '', '', '', '')", b.Id);
            if (stock == "Sec")
            {
                Db.Exec("insert into TF_HQSecStock (StationID, BillPkid, InDate, ExpectOutDate, OperName) values ('800', @p0, date_sub(now(), interval 10 hour), now(), '')", b.Id);
                // For the second hub, the bill left the centre 20 h ago and reached the second hub
                // 10 h ago.
                Db.Exec("update TF_FreightTransfer set HQOutDate=date_sub(now(), interval 20 hour), SendToSecDate=date_sub(now(), interval 20 hour), ReachSecDate=date_sub(now(), interval 10 hour) where BillPkid=@p0", b.Id);
            }
            if (truck != null)
            {   // a station truck from the start station that brought (Y) or brings (N) the bill to the centre
                // A unique truck number, again including the process id.
                b.Truck = Db.Uid("ST" + System.Diagnostics.Process.GetCurrentProcess().Id % 1000 + "P");
                // A station truck from the start station to 800 holding one bill.
                long t = Db.Exec("insert into TF_StationTruck (TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, Total, TruckFee, OperName, OperDate, IsSend, IsSign)" +
                    " values (@p0, @p1, '800', date_sub(now(), interval 1 day), '豫A12345', '马师傅', 1, 0, '二七分理处开单员', now(), '1', '0')", b.Truck, start);
                // Copies the bill's amounts into the truck detail, linking it to the truck's new
                // ID. ReciveState is the truck argument, Y or N.
                Db.Exec("insert into TF_StationTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, OperDate, SignedNum)" +
                    " select @p0, ID, EndStation, Payment, Carriage, Commision, SHFValue, FreightNum, @p1, now(), 0 from TF_FreightBill where ID=@p2", t, truck, b.Id);
            }
            return b;
        }

        /// <summary>
        /// Deletes everything the seed and the screens wrote for each bill. Dependent rows go
        /// first, and the bill row goes last.
        /// </summary>
        public static void Remove(params Bill[] bills)
        {
            foreach (Bill b in bills)
            {
                // Runs before the loop below deletes TF_HQTruckDetail, because it finds the hub
                // trucks through those detail rows.
                Db.Exec("delete from TF_HQTruck where ID in (select MpkId from TF_HQTruckDetail where BillPkid=@p0)", b.Id);   // the run 中心余货 signs
                foreach (string table in new[] { "TF_FreightTransfer", "TF_FreightTakeBalance", "TF_HQStock", "TF_HQStockFreeze", "TF_HQStockCancel", "TF_HQSecStock",
                    "TFin_PreAllocationData", "TF_LostList", "TF_CommisionFreezeList", "TF_HQTruckDetail" })
                    Db.Exec("delete from " + table + " where BillPkid=@p0", b.Id);
                foreach (string table in new[] { "TF_FreightDirects", "TF_FreightEvent", "TF_FreightAddMemo", "PZ_PayLoadFee", "TFin_PreCommisionData", "TF_TmpHQInStock", "TF_FreightPicGUID" })
                    Db.Exec("delete from " + table + " where BillID=@p0", b.No);
                // Pop-up messages are matched by the bill number appearing anywhere in their
                // content.
                Db.Exec("delete from TO_PopMessage where Content like @p0", "%" + b.No + "%");
                if (b.Truck != null)
                {
                    // Details go before the truck, because they are found through the truck's ID.
                    Db.Exec("delete from TF_StationTruckDetail where mpkid in (select ID from TF_StationTruck where TruckNum=@p0)", b.Truck);
                    Db.Exec("delete from TF_StationTruck where TruckNum=@p0", b.Truck);
                }
                // Also clears details on trucks that Add did not create.
                Db.Exec("delete from TF_StationTruckDetail where BillPkid=@p0", b.Id);
                Db.Exec("delete from TF_FreightBill where ID=@p0", b.Id);
            }
        }

        /// <summary>The movements (TF_FreightDirects.DirectName) of the bill, oldest first.</summary>
        public static string[] Directs(Bill b)
        {
            // Column 0 is DirectName. ToString turns a null into an empty entry.
            return Db.Table("select DirectName from TF_FreightDirects where BillID=@p0 order by ID", b.No).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        /// <summary>Ticks the check-box column of the grid rows whose column (BillID) has the value.</summary>
        public static void Tick(FormHarness h, Control form, string grid, string value, string column = "BillID")
        {
            // Runs on the UI thread, because grid state may only be changed there.
            h.Ui(() =>
            {
                // The named control is a WinGridView. The test drives its gridView1 property.
                GridView view = ((WinGridView)FormHarness.Find(form, grid)).gridView1;
                int ticked = 0;
                for (int i = 0; i < view.RowCount; i++)
                {
                    // Convert.ToString maps DBNull to "", so empty cells never match a bill
                    // number.
                    if (Convert.ToString(view.GetDataRow(i)[column]) != value) continue;
                    view.FocusedRowHandle = i;
                    // Setting the check-mark column is what the screens read as selected. Every
                    // matching row is ticked, not only the first.
                    view.SetRowCellValue(i, view.Columns.ColumnByFieldName(GridCheckMarksSelection.CheckFieldName), true);
                    ticked++;
                }
                // Throws when nothing matched, so a bill the search did not list fails the test at
                // this point.
                if (ticked == 0) throw new Exception("no row " + value + " in " + grid);
            });
        }

        /// <summary>Double-clicks the first row whose column has the value (the pointer is put on the row first, as the handlers ask the grid what is under it).</summary>
        public static Form DoubleClickRow(FormHarness h, Control form, string grid, string column, object value)
        {
            // The grid control wraps a DataGridView. That is the control that takes the mouse
            // event below.
            DataGridView cells = null;
            h.Ui(() =>
            {
                GridView view = ((WinGridView)FormHarness.Find(form, grid)).gridView1;
                cells = FormHarness.All(view.GridControl).OfType<DataGridView>().First();
                for (int i = 0; i < view.RowCount; i++)
                {
                    if (Convert.ToString(view.GetDataRow(i)[column]) != Convert.ToString(value)) continue;
                    view.FocusedRowHandle = i;
                    // Scrolls the row into view, so its cell rectangle is on screen and not empty.
                    cells.FirstDisplayedScrollingRowIndex = i;
                    // Uses the first column that is both visible and displayed. Hidden leading
                    // columns would otherwise give no rectangle.
                    var cell = cells.GetCellDisplayRectangle(cells.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Displayed).Index, i, true);
                    // Moves the real pointer to the cell's centre, because the handlers ask the
                    // grid which row is under the pointer.
                    Cursor.Position = cells.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    return;
                }
                throw new Exception("no row " + value + " in " + grid);
            });
            // Lets the scroll and focus changes settle before the event is raised.
            h.DoEvents();
            // OnMouseDoubleClick is protected, so it is raised through reflection. h.Start runs it
            // so that a dialog it opens can be returned.
            Form dialog = h.Start(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) }));
            h.DoEvents();
            return dialog;
        }

        /// <summary>Answers Mono's save-file dialog (FileDialogHelper.SaveExcel) with the path and "No" to "open the file?"; waits for the export.</summary>
        public static void SaveAs(FormHarness h, Form dialog, string path)
        {
            Assert.NotNull(dialog);
            // Counts messages first, so the wait below notices only a new message.
            int before = h.Messages.Count;
            // Queued ahead of time to answer the "open the file?" prompt that follows a successful
            // export.
            h.Answers.Enqueue(DialogResult.No);
            h.Start(() =>
            {
                // The file-name box is the combo box whose text already ends in an Excel
                // extension.
                FormHarness.All(dialog).OfType<ComboBox>().First(c => c.Text.EndsWith(".xls") || c.Text.EndsWith(".xlsx")).Text = path;
                FormHarness.All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            // Polls for a new message every 50 ms, 200 times, which gives about 10 seconds.
            for (int i = 0; i < 200 && h.Messages.Count == before; i++) Thread.Sleep(50);
            // Looks only at messages added after the click.
            Assert.Contains("导出成功，是否打开文件？", h.Messages.Skip(before));
        }

        /// <summary>Whether the Lodop stand-in printed a job holding the text since start (no printer here: it writes a text
        /// file to the temp folder); the files found are removed.</summary>
        public static bool Printed(DateTime start, string text)
        {
            // Text files in the temp folder that were written since start and contain the text.
            var files = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.txt").Where(f => f.LastWriteTime >= start)
                .Select(f => f.FullName).Where(f => File.ReadAllText(f).Contains(text)).ToList();
            // Deletes the matches, so a later check cannot count the same print job again.
            files.ForEach(File.Delete);
            return files.Count > 0;
        }
    }
}
