/*
 * xUnit tests that drive the LMS WinForms loading and dispatch screens through FormHarness: each
 * test seeds bills with HubBills, Waiting or SQL and trucks with Trips, opens screens by type
 * name, clicks and types, then checks the harness's recorded messages, the grids and the database
 * rows the screens wrote. Tests that seed data wrap their work in try/finally, and the finally
 * block deletes what was seeded and what the screens created. Trip numbers start as null and are
 * read back after a screen creates the trip, because Trips.RemoveHQ and RemoveStation skip null or
 * empty numbers when a test fails early. Trips builds hub trucks and their detail rows, and it
 * deletes hub and station trucks by number, detail rows before the truck row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zendator.LMS.UI;

namespace Zendator.Tests
{
    /// <summary>
    /// Truck loading and dispatch work from the menu — hub outbound loading and its departure audit, station,
    /// head-office, quick and full-truck loading, the trip reports and the vehicles. Each test adds its own bills
    /// (HubBills) and trucks (Trips) and removes them and what the screens wrote; the sorting centre is 800 (郑州分拣).
    /// </summary>
    public class JobsLoadingTests
    {
        /// <summary>
        /// Namespace prefix joined to a form class name for h.Open, so Ui + "FrmHqLoad" yields
        /// "Zendator.LMS.UI.FrmHqLoad".
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";

        /// <summary>
        /// Sets a station picker's CustomStationValue on the UI thread, then pumps messages so the
        /// screen's reaction to the new station finishes before the next step; in FrmHqLoad that
        /// reaction reloads the station's open trip (asserted at 96 and 127).
        /// </summary>
        private static void Station(FormHarness h, Form f, string name, string station)
        {
            h.Ui(() => ((UserStation)FormHarness.Find(f, name)).CustomStationValue = station);
            h.DoEvents();
        }

        /// <summary>Double-clicks the first row whose column has the value (grids bound to entity lists too).</summary>
        private static Form DoubleClickRow(FormHarness h, Control form, string grid, string column, object value)
        {
            // The search runs on the UI thread and compares string forms, so an integer cell still
            // matches a value passed as a string.
            int row = h.Ui(() =>
            {
                // Reads the inner grid view (gridView1) of the pager control and walks its visible
                // rows, which also works when the grid is bound to an entity list and not a
                // DataTable.
                var view = ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(form, grid)).gridView1;
                for (int i = 0; i < view.RowCount; i++)
                    if (Convert.ToString(view.GetRowCellValue(i, column)) == Convert.ToString(value)) return i;
                return -1;
            });
            // Throwing here makes a missing row fail with its value and grid named, before any
            // double-click is attempted on row -1.
            if (row < 0) throw new Exception("no row " + value + " in " + grid);
            // Returns the form that the harness reports as opened by the double-click, which the
            // caller then fills in.
            return h.DoubleClickRow(form, row, grid);
        }

        /// <summary>Whether a cell of the grid rows holds the value.</summary>
        private static bool Shows(DataTable grid, string value)
        {
            // Matches any cell of any row by string form, so a number such as a truck number is
            // found no matter which column holds it.
            return grid.Rows.Cast<DataRow>().Any(r => r.ItemArray.Any(v => Convert.ToString(v) == value));
        }

        /// <summary>The rows a report form (Crystal viewer stand-in) shows.</summary>
        private static DataTable Report(FormHarness h, Form report)
        {
            return h.Ui(() =>
            {
                // Looks the viewer up by type name, not by type, and takes the first match; First
                // throws if the report form has no such control.
                Control viewer = FormHarness.All(report).First(c => c.GetType().Name == "CrystalReportViewer");
                // ShownTable is read by reflection, and its rows are what the tests compare
                // against the bills on the trip.
                return (DataTable)viewer.GetType().GetProperty("ShownTable").GetValue(viewer, null);
            });
        }

        /// <summary>A bill still waiting at its station: it has no transfer row yet (the departure writes it).</summary>
        private static HubBills.Bill Waiting(string start, string end, decimal carriage = 60, string filler = null)
        {
            // Starts as a 待运 bill; the next two statements strip and reset the fields so the
            // loading screens treat it as waiting at its start station.
            var b = HubBills.Add("待运", start: start, end: end, carriage: carriage);
            // Removing the transfer rows leaves the bill with none, the state the summary
            // describes.
            Db.Exec("delete from TF_FreightTransfer where BillPkid=@p0", b.Id);
            // Sends it today with the balance and check fees zeroed; ifnull keeps the existing
            // FillName when filler is null, so only the dispatch tests, which log in with h.As,
            // change it.
            Db.Exec("update TF_FreightBill set SendDate=now(), SWXXF=0, BalanceCarriage=0, CheckCarriage=0, FillName=ifnull(@p1, FillName) where ID=@p0", b.Id, filler);
            return b;
        }

        /// <summary>
        /// Reads the bill's State column afresh from the database; Convert.ToString turns a null
        /// into an empty string, so a missing bill compares unequal to every expected state.
        /// </summary>
        private static string State(HubBills.Bill b) { return Convert.ToString(Db.Value("select State from TF_FreightBill where ID=@p0", b.Id)); }

        // ------------------------------------------------------------------ hub outbound loading (分拣出库)

        [Fact]
        public void HubOutbound_CreateTripHangBillsAndConfirmOutbound()
        {
            // Two bills in hub stock bound for 202; the second has carriage 40, and the trip
            // totals checked at 108 are summed over both.
            var a = HubBills.Add("在郑州分拣", end: "202", stock: "HQStock");
            var b = HubBills.Add("在郑州分拣", end: "202", stock: "HQStock", carriage: 40);
            // Stays null until the screen creates the trip, and RemoveHQ in finally skips a null
            // number.
            string truck = null;
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHqLoad");
                    Station(h, f, "txtEaddress", "202");
                    // Creating a trip with no plate is refused with the message checked next.
                    h.Click(f, "btnCreateNum");
                    Assert.Equal("网点和车牌号都不能为空！", h.Messages.Last());

                    h.Set(f, "txtCarCode", "豫A12345");
                    h.Click(f, "btnCreateNum");
                    // The trip number is generated by the screen, so it is read from the form to
                    // find the TF_HQTruck row.
                    truck = h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text);
                    // A freshly created trip is open: IsFinishLoad is '0' until the outbound
                    // confirm.
                    Assert.Equal("0", Db.Value("select IsFinishLoad from TF_HQTruck where TruckNum=@p0 and ArriveStation='202'", truck));

                    HubBills.Tick(h, f, "winGridView1", a.No);
                    // btnGD hangs the ticked bill on the open trip without sending it, which moves
                    // its state to 分拣配载.
                    h.Click(f, "btnGD");
                    Assert.Contains("挂单成功！", h.Messages);
                    Assert.Equal("分拣配载", State(a));

                    // choosing the station again reopens the trip with the hung bill ticked
                    Station(h, f, "txtEaddress", "202");
                    Assert.Equal(truck, h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text));
                    Assert.Equal(true, h.Grid(f).Select("BillId='" + a.No + "'")[0]["CheckMarkSelection"]);
                    HubBills.Tick(h, f, "winGridView1", b.No);
                    // btnConfirm opens the outbound dialog; its bill count of 2 is the hung bill
                    // plus the one ticked just now.
                    Form ck = h.Click(f, "btnConfirm");
                    Assert.Equal("2", h.Ui(() => FormHarness.Find(ck, "lblBillCount").Text));
                    h.Set(ck, "txtTruckFee", "300");
                    h.Click(ck, "btnOK");
                    Assert.Contains("出库成功！", h.Messages);
                }
                // Checked after the harness is disposed: both bills are sent to their arrival
                // station and have left the hub stock table.
                Assert.Equal(new[] { "发往到达站", "发往到达站" }, new[] { State(a), State(b) });
                Assert.Equal(0L, Db.Value("select count(*) from TF_HQStock where BillPkid in (@p0, @p1)", a.Id, b.Id));
                DataRow t = Db.Table("select IsSend, IsFinishLoad, FeeTotal, Total, TruckFee from TF_HQTruck where TruckNum=@p0", truck).Rows[0];
                // IsSend and IsFinishLoad both become "1"; FeeTotal 100 and Total 4 are the trip's
                // totals over the two bills, and TruckFee 300 is the value typed into the dialog.
                Assert.Equal(new object[] { "1", "1", 100m, 4, 300m }, t.ItemArray);
            }
            finally
            {
                Trips.RemoveHQ(truck);
                HubBills.Remove(a, b);
            }
        }

        /// <summary>
        /// A station can have only one open hub trip: the screen loads the existing one and
        /// disables creation, and a forced create attempt is still refused.
        /// </summary>
        [Fact]
        public void HubOutbound_OnlyOneOpenTripPerStation()
        {
            // Seeds an open trip for 202 (IsSend "0", IsFinishLoad "0") for the screen to find.
            string open = Trips.HQ("202", "0", "0", "豫A67890");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHqLoad");
                    Station(h, f, "txtEaddress", "202");
                    Assert.Equal(open, h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text));
                    Assert.False(h.Ui(() => FormHarness.Find(f, "btnCreateNum").Enabled));
                    // Re-enabling the button lets the click reach the screen's own check for an
                    // existing open trip.
                    h.Ui(() => FormHarness.Find(f, "btnCreateNum").Enabled = true);
                    h.Set(f, "txtCarCode", "豫A12345");
                    h.Click(f, "btnCreateNum");
                    Assert.Equal("同一网点只允许一个车次在操作！", h.Messages.Last());
                }
                // The refused create leaves exactly one open trip for 202 in the database.
                Assert.Equal(1L, Db.Value("select count(*) from TF_HQTruck where ArriveStation='202' and IsFinishLoad='0'"));
            }
            finally { Trips.RemoveHQ(open); }
        }

        /// <summary>Loading a hub trip passes through its dialogs: 单据备注 (FrmHqLoadAddMemo) writes the trip's remark, 提前入库
        /// (FrmInRoomPre) stocks in a bill still on its way and hangs it on the trip, and 出库 (FrmHqLoadConfirmCK) takes the
        /// loading crew from 装车班组 (FrmHashSelect) into the loading-fee records of a station loaded by the hub's crew (LoadTruckType 0).</summary>
        [Fact]
        public void HubOutbound_TripRemark_PreStockIn_AndLoadingCrew()
        {
            // The bill is still travelling to the hub on a station truck, so only 提前入库 can hang it
            // on a hub trip.
            var a = HubBills.Add("发往郑州分拣", end: "202", truck: "N");
            string trip = Trips.HQ("202", "0", "0", "豫A12345");
            // A unique group code; the memo embeds it so the remark model row and the remark text
            // are unique to this run.
            string group = Db.Uid("H2G"), memo = "易碎轻放" + group;
            // Db.Exec returns the new row's ID here, which the finally block uses to delete the
            // remark model.
            long model = Db.Exec("insert into TF_HQRemarklModel (StationID, MemoType, Memo) values ('800', '装车', @p0)", memo);
            // An FJ crew of the hub with the two workers inserted next; g is its ID, typed later
            // into the crew dialog.
            long g = Db.Exec("insert into TT_Workgroup (HQStationID, GroupCode, GroupName, GroupType, IsValid) values ('800', @p0, @p1, 'FJ', '1')", group, "分拣" + group);
            Db.Exec("insert into TT_Workers (GroupCode, WorkerName, WorderCode, IsValid) values (@p0, '赵一', @p1, '1'), (@p0, '钱二', @p2, '1')", group, group + "A", group + "B");
            Db.Exec("update TF_StationTruck set UnloadType='0' where TruckNum=@p0", a.Truck);
            // Saves the station's current LoadTruckType so the finally block can restore the
            // shared setting.
            object loadType = Db.Value("select LoadTruckType from TM_CityList where StationID='202'");
            try
            {
                // LoadTruckType 0 makes the outbound confirm record the chosen loading crew in
                // TFin_DeductLabourCostRecord (checked at 193).
                Db.Exec("update TM_CityList set LoadTruckType='0' where StationID='202'");
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHqLoad");
                    Station(h, f, "txtEaddress", "202");
                    Assert.Equal(trip, h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text));

                    Form memoDlg = h.Click(f, "btnMemo");
                    h.Set(memoDlg, "txtRemark", "走高速");
                    h.Set(memoDlg, "txtModel", memo);
                    h.Click(memoDlg, "btnOK");
                    // The saved remark is the typed remark and the chosen model memo joined by a
                    // comma.
                    Assert.Equal("走高速," + memo, Db.Value("select Remark from TF_HQTruck where TruckNum=@p0", trip));

                    h.Ui(() => FormHarness.Find(f, "btnInRoom").Visible = true);   // the first commit hides 提前入库
                    Form pre = h.Click(f, "btnInRoom");
                    h.Click(pre, "btnOK");
                    // Confirming with nothing ticked is refused with this message.
                    Assert.Equal("请选择要入库的运单", h.Messages.Last());
                    // The pre-stock-in grid names its bill column BillId, so the column is passed
                    // to Tick.
                    HubBills.Tick(h, pre, "winGridView1", a.No, "BillId");
                    h.Click(pre, "btnOK");
                    Assert.Contains("提前入库成功！", h.Messages);
                    Assert.Equal("分拣配载", State(a));
                    // The station truck's detail row is marked received ('T'), and the next
                    // assertion checks the bill now also sits on the hub trip.
                    Assert.Equal("T", Db.Value("select ReciveState from TF_StationTruckDetail where BillPkid=@p0", a.Id));
                    Assert.Equal(1L, Db.Value("select count(*) from TF_HQTruckDetail d join TF_HQTruck t on t.ID=d.Mpkid where t.TruckNum=@p0 and d.BillPkid=@p1", trip, a.Id));

                    HubBills.Tick(h, f, "winGridView1", a.No, "BillId");
                    Form ck = h.Click(f, "btnConfirm");
                    Form crew = h.Click(ck, "btnWorkGroup");
                    h.Click(crew, "btnOK");
                    Assert.Equal("请选择班组", h.Messages.Last());
                    // Choosing the crew by ID fills the dialog, whose count of 2 is the group's
                    // two valid workers.
                    h.Set(crew, "txtWorkGroup", (int)g);
                    Assert.Equal("2", h.Ui(() => FormHarness.Find(crew, "lblCount").Text));
                    h.Click(crew, "btnOK");
                    // The outbound dialog shows the crew as its name followed by the workers'
                    // names in parentheses.
                    Assert.Equal("分拣" + group + "(赵一,钱二)", h.Ui(() => FormHarness.Find(ck, "lblWorkGroup").Text));
                    h.Click(ck, "btnOK");
                    Assert.Contains("出库成功！", h.Messages);
                }
                Assert.Equal("发往到达站", State(a));
                // Read again after the form closes, to show the outbound save keeps the remark.
                Assert.Equal("走高速," + memo, Db.Value("select Remark from TF_HQTruck where TruckNum=@p0", trip));   // the outbound save keeps the trip's remark
                DataRow r = Db.Table("select WorkGroupID, WorkerNames, WorkerCodes, WorkerNum from TFin_DeductLabourCostRecord where FeeType='ZCF' and BillID=@p0", a.No).Rows[0];
                // Integer cells are converted to int before comparing, because a boxed long never
                // equals a boxed int in the object-array comparison; WorkGroupID is compared as
                // text.
                Assert.Equal(new object[] { g.ToString(), "赵一,钱二", group + "A," + group + "B", 2 }, r.ItemArray.Select(v => v is int || v is long ? (object)Convert.ToInt32(v) : v).ToArray());
            }
            finally
            {
                // Restores the saved LoadTruckType before the crew, workers and remark model it
                // refers to are deleted.
                Db.Exec("update TM_CityList set LoadTruckType=@p0 where StationID='202'", loadType);
                Db.Exec("delete from TFin_DeductLabourCostRecord where BillID=@p0", a.No);
                Db.Exec("delete from TT_Workers where GroupCode=@p0", group);
                Db.Exec("delete from TT_Workgroup where ID=@p0", g);
                Db.Exec("delete from TF_HQRemarklModel where ID=@p0", model);
                Trips.RemoveHQ(trip);
                HubBills.Remove(a);
            }
        }

        /// <summary>提前入库 of a bill on a station truck that deducts the station (扣网点) reallocates its fees by the start station's ratio.</summary>
        [Fact]
        public void HubOutbound_PreStockInFromANetworkDeductTruck()
        {
            // Same set-up as the previous test, on a station truck settled as 扣网点, which changes
            // how 提前入库 reallocates the bill's fees.
            var a = HubBills.Add("发往郑州分拣", end: "202", truck: "N");
            string trip = Trips.HQ("202", "0", "0", "豫A12345");
            Db.Exec("update TF_StationTruck set BalanceType='扣网点' where TruckNum=@p0", a.Truck);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHqLoad");
                    Station(h, f, "txtEaddress", "202");
                    // Forces 提前入库 visible, as the previous test does.
                    h.Ui(() => FormHarness.Find(f, "btnInRoom").Visible = true);
                    Form pre = h.Click(f, "btnInRoom");
                    HubBills.Tick(h, pre, "winGridView1", a.No, "BillId");
                    h.Click(pre, "btnOK");
                    Assert.Contains("提前入库成功！", h.Messages);
                }
                Assert.Equal("分拣配载", State(a));
            }
            finally
            {
                // Removes the labour-cost rows the stock-in may have written for the bill.
                Db.Exec("delete from TFin_DeductLabourCostRecord where BillID=@p0", a.No);
                Trips.RemoveHQ(trip);
                HubBills.Remove(a);
            }
        }

        // ------------------------------------------------------------------ departure audit (出库审核)

        [Fact]
        public void DepartureAudit_AuditsOnePlate_PrintsTheTripSheet_ReleasesTheLock_AndByLine()
        {
            var a = HubBills.Add("发往到达站", end: "202");
            var b = HubBills.Add("发往到达站", end: "202");
            // Two sent, fully loaded trips to 202 with different plates, each carrying one bill.
            string t1 = Trips.HQ("202", "1", "1", "豫C23456", a), t2 = Trips.HQ("202", "1", "1", "豫A12345", b);
            try
            {
                // Marks t1 as occupied by another operator; btnClear later has to empty MAC again.
                Db.Exec("update TF_HQTruck set MAC='00-1A-2B-3C-4D-5E', Operator='分拣中心操作员', LastUpdateDate=now() where TruckNum=@p0", t1);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHqLoadConfirm");
                    Station(h, f, "txtEaddress", "202");
                    // Clears the plate filter so both trips are listed.
                    h.Set(f, "txtCarCode", null);
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", t1, "TruckNum");
                    HubBills.Tick(h, f, "winGridView1", t2, "TruckNum");
                    h.Click(f, "btnConfirm");
                    // Ticking trips with different plates is refused; the audit works on one plate
                    // at a time.
                    Assert.Equal("请选择同一车牌", h.Messages.Last());

                    // Searching again reloads the grid, dropping the earlier ticks before t1 alone
                    // is ticked.
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", t1, "TruckNum");
                    Form sh = h.Click(f, "btnConfirm");
                    h.Click(sh, "btnOK");
                    Assert.Contains("审核成功！", h.Messages);
                    // Auditing sets IsSend to "2" and records the logged-in user as AuditPerson.
                    Assert.Equal("2", Db.Value("select IsSend from TF_HQTruck where TruckNum=@p0", t1));
                    Assert.Equal("系统管理员", Db.Value("select AuditPerson from TF_HQTruck where TruckNum=@p0", t1));
                    // TruckFee stays at the 100 that Trips.HQ inserted.
                    Assert.Equal(100m, Db.Value("select TruckFee from TF_HQTruck where TruckNum=@p0", t1));   // the audit keeps the trip's fee

                    h.Set(f, "txtState", "已审核");
                    h.Set(f, "txtCarCode", null);
                    h.Click(f, "btnSearch");
                    DataTable audited = h.Grid(f);
                    // Focuses t1's row by its position in the grid's DataTable, so btnPrint prints
                    // that trip.
                    h.FocusRow(f, audited.Rows.IndexOf(audited.Select("TruckNum='" + t1 + "'")[0]));
                    Form print = h.Click(f, "btnPrint");
                    // The printed sheet lists exactly the bill on t1.
                    Assert.Equal(new[] { a.No }, Report(h, print).Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()).ToArray());
                    h.Ui(() => print.Close());

                    h.Click(f, "btnClear");
                    Assert.Contains("清除占用状态成功", h.Messages);
                    // The lock cleared by btnClear leaves MAC empty.
                    Assert.Equal("", Db.Value("select MAC from TF_HQTruck where TruckNum=@p0", t1));

                    // The line-based audit screen audits t2 the same way, and the check after the
                    // harness closes shows its IsSend also becomes "2".
                    Form line = h.Open(Ui + "FrmLineHqLoadConfirm");
                    Station(h, line, "txtEaddress", "202");
                    h.Set(line, "txtCarCode", null);
                    h.Click(line, "btnSearch");
                    HubBills.Tick(h, line, "winGridView1", t2, "TruckNum");
                    Form lsh = h.Click(line, "btnConfirm");
                    h.Click(lsh, "btnOK");
                }
                Assert.Equal("2", Db.Value("select IsSend from TF_HQTruck where TruckNum=@p0", t2));
            }
            finally
            {
                Trips.RemoveHQ(t1, t2);
                HubBills.Remove(a, b);
            }
        }

        /// <summary>The trip sheets opened from the lists: a hub trip's 出库单 (FrmHqLoadPrint, double-click in 出库审核), a station
        /// trip's view (FrmStationLoadView, double-click on a sent trip in 网点装车) and its 出库清单 (FrmStationLoadprint, 打印出库单);
        /// each lists the trip's bills and prints them (no printer here: PrintDGV writes them to a text file).</summary>
        [Fact]
        public void TripSheets_ShowAndPrintTheBillsOnTheTrip()
        {
            var a = HubBills.Add("发往到达站", end: "202");
            // A station bill from 301 on a station truck; the station loading list shows that
            // truck as sent.
            var s = HubBills.Add("发往郑州分拣", start: "301", end: "202", truck: "N");
            string trip = Trips.HQ("202", "1", "1", "豫A12345", a);
            // One second back, so print output written during the test counts as newer than start
            // despite clock granularity.
            DateTime start = DateTime.Now.AddSeconds(-1);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHqLoadConfirm");
                    Station(h, f, "txtEaddress", "202");
                    h.Set(f, "txtCarCode", null);
                    h.Click(f, "btnSearch");
                    // The shared HubBills.DoubleClickRow, not the local helper, opens the trip's
                    // sheet from the audit list.
                    Form sheet = HubBills.DoubleClickRow(h, f, "winGridView1", "TruckNum", trip);
                    Assert.Equal("FrmHqLoadPrint", sheet.GetType().Name);
                    // The trip was created with IsSend "1" and has not been audited (auditing sets
                    // "2"), so the title says 未审核.
                    Assert.Equal("总部装车明细(未审核)", h.Ui(() => sheet.Text));
                    Assert.Equal(new[] { a.No }, h.Grid(sheet, "winGridView1").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()));
                    // The total reads pieces, then bills: the one bill has two pieces.
                    Assert.Equal("2件/1票", h.Ui(() => FormHarness.Find(sheet, "lblTotal").Text));
                    h.Click(sheet, "btnPrint");
                    // The harness messages are the failure text, showing what the print reported
                    // if nothing was written.
                    Assert.True(HubBills.Printed(start, a.No), string.Join("|", h.Messages));
                    h.Ui(() => sheet.Close());

                    Form list = h.Open(Ui + "FrmStationLoadTruck");
                    h.Set(list, "txtSaddress", "301");
                    // Widens the send-date filter so the station truck created by HubBills.Add is
                    // listed.
                    h.Set(list, "txtSendDate1", DateTime.Today.AddDays(-2));
                    h.Click(list, "btnSearch");
                    Form view = HubBills.DoubleClickRow(h, list, "winGridView1", "TruckNum", s.Truck);
                    Assert.Equal("FrmStationLoadView", view.GetType().Name);
                    Assert.Equal("已发车", h.Ui(() => FormHarness.Find(view, "lblState").Text));
                    Assert.Equal(new[] { s.No }, h.Grid(view, "winGridView1").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()));
                    h.Click(view, "btnPrint");
                    Assert.True(HubBills.Printed(start, s.No), string.Join("|", h.Messages));
                    h.Ui(() => view.Close());

                    DataTable trips = h.Grid(list);
                    // Focuses the station truck's row so 打印出库单 opens the list for that truck.
                    h.FocusRow(list, trips.Rows.IndexOf(trips.Select("TruckNum='" + s.Truck + "'")[0]));
                    Form outList = h.Click(list, "btnPrintLable");
                    Assert.Equal("FrmStationLoadprint", outList.GetType().Name);
                    Assert.Equal(new[] { s.No }, h.Grid(outList, "winGridView1").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()));
                    // This form writes bills first, then pieces: 1票/2件.
                    Assert.Equal("1票/2件", h.Ui(() => FormHarness.Find(outList, "lblTotal").Text));
                    h.Click(outList, "btnPrint");
                    Assert.True(HubBills.Printed(start, s.No), string.Join("|", h.Messages));
                }
            }
            finally
            {
                Trips.RemoveHQ(trip);
                HubBills.Remove(a, s);
            }
        }

        // ------------------------------------------------------------------ station and head-office loading

        [Fact]
        public void StationLoading_LoadsTheWaitingBillsAndSendsTheTruckToTheCentre()
        {
            // Two waiting bills at 301 with carriage 60 and 25; they are the 85 in FeeTotal at
            // 385.
            var a = Waiting("301", "201");
            var b = Waiting("301", "202", 25);
            string truck = null;
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmStationLoadTruck");
                    // btnLoad on the list opens the loading form; the same button name on that
                    // form sends the truck.
                    Form f = h.Click(list, "btnLoad");
                    h.Set(f, "txtSaddress", "301");
                    h.Click(f, "btnLoad");
                    // Sending before a trip number exists is refused.
                    Assert.Equal("没有选择车次，不能执行当前操作！", h.Messages.Last());
                    h.Click(f, "btnCreateNum");
                    truck = h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text);
                    // Both waiting bills of 301 are offered; order is ignored by sorting both
                    // sides.
                    Assert.Equal(new[] { a.No, b.No }.OrderBy(x => x), h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()).OrderBy(x => x));
                    // btnLTR moves every offered bill to the loaded grid and marks them 网点配载.
                    h.Click(f, "btnLTR");
                    Assert.Equal(2, h.Grid(f, "winGridView2").Rows.Count);
                    Assert.Equal("网点配载", State(a));
                    Form confirm = h.Click(f, "btnLoad");
                    h.Set(confirm, "txtTruckCard", "豫A67890");
                    h.Set(confirm, "txtTruckFee", "80");
                    h.Click(confirm, "btnOK");
                    Assert.Contains("发车成功！", h.Messages);
                }
                Assert.Equal(new[] { "发往郑州分拣", "发往郑州分拣" }, new[] { State(a), State(b) });
                DataRow t = Db.Table("select SendStation, ArriveStation, IsSend, TruckCard, TruckFee, FeeTotal, Total from TF_StationTruck where TruckNum=@p0", truck).Rows[0];
                // Station trucks go to the sorting centre 800; FeeTotal 85 is 60 + 25, Total 4 is
                // the pieces of both bills and TruckFee is the typed 80.
                Assert.Equal(new object[] { "301", "800", "1", "豫A67890", 80m, 85m, 4 }, t.ItemArray);
            }
            finally
            {
                Trips.RemoveStation(truck);
                HubBills.Remove(a, b);
            }
        }

        /// <summary>
        /// Head-office loading adds a truck sheet for a bill already at the hub that has none, and
        /// signs it at once.
        /// </summary>
        [Fact]
        public void HeadOfficeLoading_AddsTheLoadingSheetOfABillAlreadyOnItsWay()
        {
            // A bill already at the hub from 371092, the station the head-office screen starts
            // from.
            var a = HubBills.Add("在郑州分拣", start: "371092", end: "202");
            string truck = null;
            try
            {
                // IsCreateTruckBill '0' makes the bill one without a loading sheet, which
                // head-office loading offers.
                Db.Exec("update TF_FreightBill set IsCreateTruckBill='0' where ID=@p0", a.Id);
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmZBLoadTruck");
                    Assert.Equal("371092", h.Ui(() => ((UserStation)FormHarness.Find(list, "txtSaddress")).CustomStationValue));
                    Form f = h.Click(list, "btnLoad");
                    h.Click(f, "btnCreateNum");
                    truck = h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text);
                    // Double-clicking the bill moves it into the loaded grid.
                    HubBills.DoubleClickRow(h, f, "winGridView1", "BillID", a.No);
                    Assert.Equal(new[] { a.No }, h.Grid(f, "winGridView2").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()));
                    Form confirm = h.Click(f, "btnLoad");
                    h.Set(confirm, "txtTruckCard", "豫A67890");
                    h.Click(confirm, "btnOK");
                    Assert.Contains("发车成功！", h.Messages);
                }
                // After sending, the bill is flagged as having its loading sheet.
                Assert.Equal("1", Db.Value("select IsCreateTruckBill from TF_FreightBill where ID=@p0", a.Id));
                DataRow t = Db.Table("select IsSend, Signer, TruckCard, SignBillCount from TF_StationTruck where TruckNum=@p0", truck).Rows[0];
                // The head-office truck is saved already signed: IsSend "2", the signer set and
                // one signed bill.
                Assert.Equal(new object[] { "2", "系统管理员", "豫A67890", 1 }, t.ItemArray);
                // Filtering then comparing with a one-item array checks the bill's transfer
                // history holds the 补 entry exactly once.
                Assert.Equal(new[] { "发往郑州分拣(补)" }, HubBills.Directs(a).Where(d => d == "发往郑州分拣(补)"));
            }
            finally
            {
                Trips.RemoveStation(truck);
                HubBills.Remove(a);
            }
        }

        /// <summary>
        /// A bill taken back by its goods code is loaded again, and the confirm dialog counts its
        /// pieces.
        /// </summary>
        [Fact]
        public void HeadOfficeLoading_ABillTakenBackByItsGoodsCodeIsLoadedAgainWithItsPieces()
        {
            var a = HubBills.Add("在郑州分拣", start: "371092", end: "202");
            string truck = null;
            try
            {
                // The goods code gets a common prefix with the BillID appended, and the prefix is
                // what is typed into the goods boxes.
                Db.Exec("update TF_FreightBill set IsCreateTruckBill='0', BillCode=concat('装车退回', BillID) where ID=@p0", a.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Click(h.Open(Ui + "FrmZBLoadTruck"), "btnLoad");
                    h.Click(f, "btnCreateNum");
                    truck = h.Ui(() => FormHarness.Find(f, "txtTruckNum").Text);
                    // txtGood1 loads, txtGood2 takes back, then txtGood1 loads again, so the test
                    // ends on a reload.
                    foreach (string box in new[] { "txtGood1", "txtGood2", "txtGood1" })   // on, back and on again
                    {
                        h.Set(f, box, "装车退回");
                        // OnKeyDown is protected, so reflection calls it on the box to run its
                        // Enter handling as a key press would.
                        h.Ui(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(FormHarness.Find(f, box), new object[] { new KeyEventArgs(Keys.Enter) }));
                    }
                    // After on, back and on again, the bill is on the truck once.
                    Assert.Equal(new[] { a.No }, h.Grid(f, "winGridView2").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()));
                    Form confirm = h.Click(f, "btnLoad");
                    // The dialog's count is the bill's two pieces; the dialog is closed without
                    // confirming, so no truck is sent.
                    Assert.Equal("2", h.Get<Control>(confirm, "lblCount").Text);
                    h.Ui(() => confirm.Close());
                }
            }
            finally
            {
                Trips.RemoveStation(truck);
                HubBills.Remove(a);
            }
        }

        // ------------------------------------------------------------------ quick and full-truck dispatch (运单管理)

        [Fact]
        public void QuickDispatch_LoadsAndSendsTheTickedBills_PrintsTheOutboundList()
        {
            // A waiting bill from 201 to 101, its filler set for the login used by the next
            // harness.
            var a = Waiting("201", "101", filler: "洛阳分公司经理");
            string truck = null;
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form bills = h.Open(Ui + "FrmFreightBill");
                    h.Click(bills, "btnSearch");
                    HubBills.Tick(h, bills, "winGridView1", a.No);
                    // btnOutRoom opens quick dispatch for the ticked bills.
                    Form quick = h.Click(bills, "btnOutRoom");
                    h.Click(quick, "btnSave");
                    Assert.Equal("车牌号不能为空！", h.Messages.Last());
                    h.Set(quick, "txtCarCode", "豫C23456");
                    h.Set(quick, "txtCarCost", "50");
                    // A successful save opens the outbound-list print form instead of showing a
                    // message.
                    Form print = h.Click(quick, "btnSave");
                    Assert.Equal("StationTruckPrint", print.GetType().Name);
                    // The screen creates the truck number, so it is found through the detail row
                    // that holds the bill.
                    truck = Convert.ToString(Db.Value("select t.TruckNum from TF_StationTruck t join TF_StationTruckDetail d on d.mpkid=t.ID where d.BillPkid=@p0", a.Id));
                    Assert.Contains(a.No, Report(h, print).Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()));
                    h.Ui(() => print.Close());
                }
                Assert.Equal("发往郑州分拣", State(a));
                DataRow t = Db.Table("select SendStation, ArriveStation, IsSend, TruckCard, TruckFee from TF_StationTruck where TruckNum=@p0", truck).Rows[0];
                // The quick dispatch sends a station truck from 201 to the centre 800 with IsSend
                // "1" and the typed plate and cost.
                Assert.Equal(new object[] { "201", "800", "1", "豫C23456", 50m }, t.ItemArray);
            }
            finally
            {
                Trips.RemoveStation(truck);
                HubBills.Remove(a);
            }
        }

        /// <summary>
        /// A full-truck dispatch sends a bill straight to its arrival station with a hub crew,
        /// writing both a signed station truck and a hub trip.
        /// </summary>
        [Fact]
        public void FullTruckDispatch_SendsTheBillsStraightToTheirStation()
        {
            var a = Waiting("102", "202", filler: "金水分理处开单员");
            string truck = null, group = Db.Uid("H2J");
            // A hub JD crew with one worker, for the crew picker on the full-truck screen.
            long g = Db.Exec("insert into TT_Workgroup (HQStationID, GroupCode, GroupName, GroupType, IsValid) values ('800', @p0, @p1, 'JD', '1')", group, "机动" + group);
            Db.Exec("insert into TT_Workers (GroupCode, WorkerName, WorderCode, IsValid) values (@p0, '孙三', @p1, '1')", group, group + "A");
            try
            {
                using (var h = new FormHarness())
                using (h.As("js102"))
                {
                    Form bills = h.Open(Ui + "FrmFreightBill");
                    h.Click(bills, "btnSearch");
                    HubBills.Tick(h, bills, "winGridView1", a.No);
                    Form start = h.Click(bills, "btnAllSend");
                    Form crew = h.Click(start, "btnWorkGroupSelect");   // FrmHashSelect: the hub's 机动 (JD) crews
                    h.Set(crew, "txtWorkGroup", (int)g);
                    h.Click(crew, "btnOK");
                    h.Set(start, "txtCarCode", "豫A12345");
                    h.Set(start, "txtCarCost", "80");
                    h.Click(start, "btnSave");
                    Assert.Contains("整车装车发车成功", h.Messages);
                }
                // A full truck skips the hub, so the bill goes straight to 发往到达站.
                Assert.Equal("发往到达站", State(a));
                truck = Convert.ToString(Db.Value("select t.TruckNum from TF_StationTruck t join TF_StationTruckDetail d on d.mpkid=t.ID where d.BillPkid=@p0", a.Id));
                // The station truck is saved with IsSend "2" and the chosen crew's ID, worker name
                // and worker code.
                Assert.Equal(new object[] { "2", g.ToString(), "孙三", group + "A" }, Db.Table("select IsSend, WorkgroupID, WorkersName, WorkerCode from TF_StationTruck where TruckNum=@p0", truck).Rows[0].ItemArray);
                // A hub trip to 202 is created for the bill as well.
                Assert.Equal("202", Db.Value("select h.ArriveStation from TF_HQTruck h join TF_HQTruckDetail d on d.mpkid=h.ID where d.BillPkid=@p0", a.Id));
            }
            finally
            {
                // Finds the hub trip through the bill; if there is none, the number converts to an
                // empty string, which RemoveHQ skips.
                Trips.RemoveHQ(Convert.ToString(Db.Value("select h.TruckNum from TF_HQTruck h join TF_HQTruckDetail d on d.mpkid=h.ID where d.BillPkid=@p0", a.Id)));
                Trips.RemoveStation(truck);
                HubBills.Remove(a);
                Db.Exec("delete from TT_Workers where GroupCode=@p0", group);
                Db.Exec("delete from TT_Workgroup where ID=@p0", g);
            }
        }

        // ------------------------------------------------------------------ trip reports

        [Fact]
        public void TripReports_ListTheTripsOfThePeriod()
        {
            // Carriage 30000 matches the truck standard quoted at 560, so the quality report's CZ
            // is zero.
            var a = HubBills.Add("发往到达站", end: "201", carriage: 30000);
            // Bill c at the hub from 101 to 102 on its own station truck; its truck is what the
            // fee report must show.
            var c = HubBills.Add("在郑州分拣", start: "101", end: "102", truck: "Y");
            // Bill m is on its way from 101 to 201; its temporary in-stock mark is inserted below.
            var m = HubBills.Add("发往郑州分拣", start: "101", end: "201", truck: "N");
            var o = HubBills.Add("发往到达站", end: "501");
            // Two audited, fully loaded trips: t to 201 and late to 501.
            string t = Trips.HQ("201", "2", "1", "豫A12345", a), late = Trips.HQ("501", "2", "1", "豫A67890", o);
            try
            {
                // Loaded 20 hours ago with arrival expected 2 hours ago, so late is overdue and
                // still unsigned.
                Db.Exec("update TF_HQTruck set LDate=date_sub(now(), interval 20 hour), KHDate=date_sub(now(), interval 20 hour), ExpectSignDate_Arrive=date_sub(now(), interval 2 hour), FeeTotal=30000, Total=2 where TruckNum in (@p0, @p1)", t, late);
                // c's station truck is audited and signed with the same load date, within the
                // two-day report window.
                Db.Exec("update TF_StationTruck set IsSend='2', IsSign='1', LDate=date_sub(now(), interval 20 hour) where TruckNum=@p0", c.Truck);
                // The detail time 30 minutes ago falls inside the one-hour window used by
                // FrmPSHZList at 586.
                Db.Exec("update TF_StationTruckDetail set OperDate=date_sub(now(), interval 30 minute) where BillPkid=@p0", c.Id);
                // A mark for m that printing in FrmFJRKInfo consumes, as checked at 595.
                Db.Exec("insert into TF_TmpHQInStock (BillID, TruckNum, MarkDate, MarkOper, Worker) values (@p0, @p1, now(), '分拣中心操作员', '陈组长')", m.No, m.Truck);
                using (var h = new FormHarness())
                {
                    Form quality = h.Open(Ui + "FrmHQTruckQuality");
                    Station(h, quality, "txtArriveStation", "201");
                    h.Set(quality, "txtSearchType", "明细查询");
                    h.Set(quality, "txtLDate1", DateTime.Now.AddDays(-2));
                    h.Set(quality, "txtLDate2", DateTime.Now);
                    h.Click(quality, "btnSearch");
                    DataRow q = h.Grid(quality).Select("TruckNum='" + t + "'")[0];
                    Assert.Equal(0m, Convert.ToDecimal(q["CZ"]));   // 30000 of the 9.6 m truck's standard 30000

                    Form arrive = h.Open(Ui + "HQStockTimeLimitArrive");
                    Station(h, arrive, "ddlSAddress", "501");
                    h.Click(arrive, "btnSearch");
                    DataTable arrivals = h.Grid(arrive);
                    // The arrival report lists the overdue trip to 501 as unsigned.
                    Assert.Equal("未签收", arrivals.Select("TruckNum='" + late + "'")[0]["isSign"]);
                    Assert.Empty(arrivals.Select("TruckNum='" + t + "'"));   // the report follows the trucks to outside stations only

                    Form fee = h.Open(Ui + "FrmTruckFeePutReport");
                    h.Set(fee, "txtType", "发货");
                    h.Set(fee, "txtLDate1", DateTime.Now.AddDays(-2));
                    h.Set(fee, "txtLDate2", DateTime.Now);
                    h.Click(fee, "btnSearch");
                    // The send-side fee report finds c's truck in any column.
                    Assert.True(Shows(h.Grid(fee), c.Truck), "出/入库单 (fees) " + string.Join("|", h.Messages));

                    Form sheets = h.Open(Ui + "FrmArriveCarList");
                    Station(h, sheets, "txtArriveStation", "501");   // admin's outside-station rights (TM_OutsidePersonPower) name 501
                    h.Set(sheets, "txtType", "到货");
                    h.Set(sheets, "txtLDate1", DateTime.Now.AddDays(-2));
                    h.Set(sheets, "txtLDate2", DateTime.Now);
                    h.Click(sheets, "btnSearch");
                    Assert.True(Shows(h.Grid(sheets), late), "出/入库单 " + string.Join("|", h.Messages));

                    Form city = h.Open(Ui + "FrmPSHZList");
                    Station(h, city, "txtStartStation", "101");
                    h.Set(city, "txtLDate1", DateTime.Now.AddHours(-1));
                    h.Set(city, "txtLDate2", DateTime.Now);
                    h.Click(city, "btnSearch");
                    // The row for start station 101 has carriage 60.
                    Assert.Equal(60m, Convert.ToDecimal(h.Grid(city).Select("startstation='101'")[0]["Carriage"]));   // the bill the truck brought from 二七 to 金水

                    Form marks = h.Open(Ui + "FrmFJRKInfo");
                    h.Click(marks, "btnSearch");
                    HubBills.Tick(h, marks, "winGridView1", m.No);
                    h.Click(marks, "btnPrint");
                    // Printing the ticked mark deletes its TF_TmpHQInStock row.
                    Assert.Equal(0L, Db.Value("select count(*) from TF_TmpHQInStock where BillID=@p0", m.No));
                }
            }
            finally
            {
                Trips.RemoveHQ(t, late);
                HubBills.Remove(a, o, c, m);
            }
        }

        /// <summary>
        /// Exporting before any search writes no file and shows the message checked below.
        /// </summary>
        [Fact]
        public void TruckFeePutReport_ExportBeforeAnySearch_SaysThereIsNothing()
        {
            // A unique file in the temp folder, so the check that it was not created cannot see
            // another run's file.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Db.Uid("cf") + ".xls");
            using (var h = new FormHarness())
            {
                Form fee = h.Open(Ui + "FrmTruckFeePutReport");
                // The harness answers the save dialog that btnExport opens with this path.
                h.ChooseFile(h.Click(fee, "btnExport"), file);
                Assert.Equal("无查询记录！", h.Messages.Last());
                Assert.False(System.IO.File.Exists(file));
            }
        }

        // ------------------------------------------------------------------ vehicles and their expiry dates

        [Fact]
        public void Vehicles_EditStateAndExpiryDates_DueTrucksAreListed()
        {
            // A unique test plate made of a fixed prefix and the first five characters of a unique
            // id.
            string code = "豫T" + Db.Uid("").Substring(0, 5);
            // Every expiry date is 300 days ahead, so the truck starts off the due list.
            long id = Db.Exec("insert into TT_TruckInfo (HQStationID, StationID, TruckType, TruckCode, TruckLength, Owner, DriverPhone, TruckState, CarOwner, CarType, IsRemind, IsUse," +
                " JQXDate, JDCLXDate, NSDate, YYZDate, EJWHDate, JSPDDate, HYXDate) values ('800', '800', '干线', @p0, '9.6', '测试车主', '13500000099', '空闲', '测试车主', '厢式', '1', '1'," +
                " date_add(now(), interval 300 day), date_add(now(), interval 300 day), date_add(now(), interval 300 day), date_add(now(), interval 300 day), date_add(now(), interval 300 day)," +
                " date_add(now(), interval 300 day), date_add(now(), interval 300 day))", code);
            try
            {
                using (var h = new FormHarness())
                {
                    Form run = h.Open(Ui + "FrmCarRunState");
                    // The local helper double-clicks the pager grid's row for the plate and
                    // returns the edit form.
                    Form edit = DoubleClickRow(h, run, "winGridViewPager1", "TruckCode", code);
                    h.Set(edit, "txtTruckState", "在途");
                    h.Click(edit, "btnOK");
                    Assert.Equal("在途", Db.Value("select TruckState from TT_TruckInfo where ID=@p0", id));

                    Form due = h.Open(Ui + "FrmTruckDateList");
                    // With all dates 300 days out, the truck is not due.
                    Assert.Empty(h.Grid(due).Select("TruckCode='" + code + "'"));
                    h.Ui(() => due.Close());

                    Form dates = h.Open(Ui + "FrmTruckInfoList");
                    h.Click(dates, "btnSearch");
                    Form date = DoubleClickRow(h, dates, "winGridViewPager1", "TruckCode", code);
                    // Moving one expiry date to 10 days from today makes the truck due.
                    h.Set(date, "txtJQXDate", DateTime.Today.AddDays(10));
                    h.Click(date, "btnOK");
                    // Only the date part is compared, so a stored time of day does not matter.
                    Assert.Equal(DateTime.Today.AddDays(10), Convert.ToDateTime(Db.Value("select JQXDate from TT_TruckInfo where ID=@p0", id)).Date);

                    due = h.Open(Ui + "FrmTruckDateList");
                    // The due list now shows the truck exactly once.
                    Assert.Single(h.Grid(due).Select("TruckCode='" + code + "'"));
                    // 高级查询 for another plate
                    h.AdvanceSearch(due, "车牌号", "粤Z" + code.Substring(2));
                    Assert.Empty(h.Grid(due).Select("TruckCode='" + code + "'"));
                }
            }
            finally { Db.Exec("delete from TT_TruckInfo where ID=@p0", id); }
        }
    }

    /// <summary>Hub trucks (TF_HQTruck) and station trucks made by the tests or by the screens under test, and their removal.</summary>
    internal static class Trips
    {
        /// <summary>A hub truck from 800 to the station carrying the bills; returns its number.</summary>
        public static string HQ(string arrive, string isSend, string isFinishLoad, string card, params HubBills.Bill[] bills)
        {
            // A unique trip number with the FJ prefix, returned to the caller for lookups and
            // removal.
            string num = Db.Uid("FJ");
            // an ID no detail row points at yet (seed rows may name trucks that are not there)
            long id = Convert.ToInt64(Db.Value("select greatest(ifnull(max(ID), 0), (select ifnull(max(mpkid), 0) from TF_HQTruckDetail)) + 1 from TF_HQTruck"));
            // From 800 to arrive with TruckFee 100 and FeeTotal and Total 0; tests that need other
            // totals update them after creation.
            Db.Exec("insert into TF_HQTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType," +
                " Remark, OperName, IsSend, IsFinishLoad, IsSign, SignTF, SignFF, SignCommision, SignCheckCarriage) values (@p5, @p0, '800', @p1, now(), @p2, '示例物流', '13500000001'," +
                " 0, 0, 100, '到付', '', '分拣中心操作员', @p3, @p4, '0', 0, 0, 0, 0)", num, arrive, card, isSend, isFinishLoad, id);
            // One detail row per bill, copied from the freight bill; the station name comes from
            // an inner join, so a bill whose EndStation is not in TM_CityList gets no row.
            foreach (HubBills.Bill b in bills)
                Db.Exec("insert into TF_HQTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, IsHadDowith, CheckCarriage, BalanceCarriage, OutSideFee)" +
                    " select @p0, f.ID, c.StationName, f.Payment, f.Carriage, f.Commision, f.SHFValue, f.FreightNum, 'N', 'N', 0, 0, 0 from TF_FreightBill f join TM_CityList c on c.StationID=f.EndStation where f.ID=@p1", id, b.Id);
            return num;
        }

        public static void RemoveHQ(params string[] nums)
        {
            // Skips null and empty numbers so finally blocks can pass trips that were never
            // created.
            foreach (string num in nums.Where(n => !string.IsNullOrEmpty(n)))
            {
                // Detail rows go first, found through the truck's ID, since they point at the
                // truck row by mpkid.
                Db.Exec("delete from TF_HQTruckDetail where mpkid in (select ID from TF_HQTruck where TruckNum=@p0)", num);
                Db.Exec("delete from TF_HQTruck where TruckNum=@p0", num);
            }
        }

        public static void RemoveStation(params string[] nums)
        {
            // Same order and skip rule as RemoveHQ, for station trucks and their details.
            foreach (string num in nums.Where(n => !string.IsNullOrEmpty(n)))
            {
                Db.Exec("delete from TF_StationTruckDetail where mpkid in (select ID from TF_StationTruck where TruckNum=@p0)", num);
                Db.Exec("delete from TF_StationTruck where TruckNum=@p0", num);
            }
        }
    }
}
