/*
 * Runs the report forms end to end against rows the tests insert for one fixed day. Each test adds
 * freight bills, transfer rows, station trucks or finance rows through the helpers or direct
 * inserts. It then opens a form by type name with a FormHarness, fills the filter controls, and
 * clicks search, export or drill-down buttons. The grid rows, exported sheet cells or report
 * parameters are compared with totals worked out from the inserted figures. AddBill and
 * AddStationTruck store the ids they receive so Dispose can delete the dependent rows first and
 * the parent rows after. Rows put into other tables are removed by the test that added them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// The reports opened from the menu, each run on bills and trucks the test adds on a day no other data uses
    /// (2021-04-06), between 郑州金水分理处 102 (分理处) and 开封分公司 202 (分公司); the rows are removed afterwards.
    /// </summary>
    public class JobsReportsTests : IDisposable
    {
        /// <summary>
        /// Namespace prefix joined to a form's class name to build the type name passed to h.Open,
        /// e.g. Ui + "FrmArriveReport".
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";
        /// <summary>
        /// Every bill, transfer and most truck times are hour offsets from this midnight, so a
        /// search range of Day to Day (or Day to the next day) takes in all of them.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2021, 4, 6);
        /// <summary>
        /// Ids collected by AddBill; Dispose deletes each one's transfer, allocation, take-balance
        /// and bill rows.
        /// </summary>
        private readonly List<long> bills = new List<long>();
        /// <summary>
        /// Ids collected by AddStationTruck; Dispose deletes each one's detail rows and then the
        /// truck row.
        /// </summary>
        private readonly List<long> stationTrucks = new List<long>();

        /// <summary>A bill sent on Day at 10:00 (its transfer row arrives the same day at 18:00).</summary>
        private long AddBill(string start, string end, string payment, decimal carriage, string state = "在到达站", decimal shf = 0, decimal bf = 0,
            decimal commision = 0, decimal xxf = 0, int num = 2, string billType = "1", string fillName = "二七分理处开单员")
        {
            // BillID and BillCode both take @p0, and FillDate reuses @p1 (the send time) while
            // FillStation reuses @p2 (the start station). The argument list must stay in the same
            // order as @p0 to @p13. Weight 10, bulk 0.1, names and transport type are fixed for
            // every bill.
            long id = Db.Exec("insert into TF_FreightBill (BillID, BillCode, SendDate, StartStation, EndStation, State, Carriage, Payment, SHFValue, BFValue, Commision," +
                " XXFValue, FreightNum, Weight, Bulk, BillType, FillName, FillDate, FillStation, SName, EName, FreightName, TransType)" +
                " values (@p0, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, 10, 0.1, @p12, @p13, @p1, @p2, '测试发货人', '测试收货人', '测试货物', '普运')",
                Db.Uid("RT"), Day.AddHours(10), start, end, state, carriage, payment, shf, bf, commision, xxf, num, billType, fillName);
            // Recorded before the transfer insert, so Dispose still removes the bill if that
            // second insert throws.
            bills.Add(id);
            // One transfer row per bill, out at 11:00 and in at 18:00 of Day, so arrival-based
            // reports see the bill on the same day it was sent.
            Db.Exec("insert into TF_FreightTransfer (BillPkid, StationOutDate, StationInDate) values (@p0, @p1, @p2)", id, Day.AddHours(11), Day.AddHours(18));
            return id;
        }

        /// <summary>
        /// AddBill does not keep the BillID value it wrote, so tests read it back here to compare
        /// with BillID and 票号 cells in grids and sheets.
        /// </summary>
        private static string BillID(long id)
        {
            return (string)Db.Value("select BillID from TF_FreightBill where ID=@p0", id);
        }

        private long AddStationTruck(string send, string arrive, DateTime ldate, string isSend = "2")
        {
            // Every truck carries the same sign figures: SignFF 100, SignTF 50, SignCarriage 150,
            // SignCommision 300, SignSHFValue 5, SignBFValue 2, FeeTotal 150. SignDate is eight
            // hours after ldate. Two trucks on one day therefore sum to 200, 100, 300 and 600.
            long id = Db.Exec("insert into TF_StationTruck (TruckNum, SendStation, ArriveStation, LDate, TruckCard, IsSend, SignDate, SignFF, SignTF, SignCarriage, SignCommision, SignSHFValue, SignBFValue, FeeTotal)" +
                " values (@p0, @p1, @p2, @p3, '豫A00001', @p4, @p5, 100, 50, 150, 300, 5, 2, 150)", Db.Uid("RT"), send, arrive, ldate, isSend, ldate.AddHours(8));
            stationTrucks.Add(id);
            return id;
        }

        /// <summary>
        /// xUnit disposes the test class instance after each test, so this runs even when an
        /// assertion fails.
        /// </summary>
        public void Dispose()
        {
            // Child rows keyed by BillPkid are deleted before the bill row itself, which keeps any
            // reference from the child tables satisfied during cleanup.
            foreach (long id in bills)
            {
                Db.Exec("delete from TF_FreightTransfer where BillPkid=@p0", id);
                Db.Exec("delete from TFin_PreAllocationData where BillPkid=@p0", id);
                Db.Exec("delete from TF_FreightTakeBalance where BillPkid=@p0", id);
                Db.Exec("delete from TF_FreightBill where ID=@p0", id);
            }
            foreach (long id in stationTrucks)
            {
                // Detail rows are found by mpkid, so the YWLSRB details inserted with BillPkid 0
                // are removed here through their truck.
                Db.Exec("delete from TF_StationTruckDetail where mpkid=@p0", id);
                Db.Exec("delete from TF_StationTruck where ID=@p0", id);
            }
        }

        [Fact]
        public void ArriveReport_SumsTheArrivalsOfTheDayByPayment_ExportWritesThem()
        {
            // A 发付 bill with carriage 100, SHFValue 5, BFValue 2 and Commision 300; together with
            // the 提付 bill of 50, these give the expected row.
            long twice = AddBill("102", "202", "发付", 100, shf: 5, bf: 2, commision: 300);
            // a second transfer row (loaded twice): the bill still counts once
            Db.Exec("insert into TF_FreightTransfer (BillPkid, StationOutDate, StationInDate) values (@p0, @p1, @p2)", twice, Day.AddHours(12), Day.AddHours(18));
            AddBill("102", "202", "提付", 50);
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("arrive") + ".xls");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmArriveReport");
                    h.Set(f, "txtSendDate1", Day);
                    h.Set(f, "txtSendDate2", Day.AddDays(1));
                    h.Set(f, "txtStation", "202");
                    h.Click(f, "btnSearch");
                    // Both bills arrive at 202 on Day, so the search must collapse them into
                    // exactly one dated row; Single fails on zero or several rows.
                    DataRow r = h.Grid(f).Rows.Cast<DataRow>().Single();
                    // Carriage 150 is FFCarriage 100 plus TFCarriage 50, and Commision, SHFValue
                    // and BFValue come only from the first bill.
                    Assert.Equal(new object[] { "2021-04-06", 100m, 50m, 150m, 300m, 5m, 2m },
                        new object[] { r["SelectDate"], r["FFCarriage"], r["TFCarriage"], r["Carriage"], r["Commision"], r["SHFValue"], r["BFValue"] });

                    // The export click returns the save-file dialog form, which ChooseFile then
                    // fills with the temp path.
                    Form save = h.Click(f, "btnExport");
                    // Queued ahead of ChooseFile so that a yes/no prompt raised during the save is
                    // answered No and the test does not block.
                    h.Answers.Enqueue(DialogResult.No);
                    h.ChooseFile(save, file);
                    DataRow x = AsposeExcelTools.ExcelToDataTable(file).Rows[0];
                    // The sheet shows the station name for 202 rather than its code, and the
                    // amounts are written as text with two decimals.
                    Assert.Equal(new[] { "开封分公司", "100.00", "50.00", "150.00" }, new[] { x["网点"].ToString(), x["发付"].ToString(), x["提付"].ToString(), x["运费合计"].ToString() });
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void CarriageReport_SplitsArrivalsAndSendsOfTheStations_TodayRefused()
        {
            AddBill("102", "202", "发付", 100, shf: 5, bf: 2);
            AddBill("102", "202", "提付", 50);
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmCarriageReport");
                // An empty station type searches stations of every type, so both 102 and 202 get
                // rows.
                h.Set(f, "txtStationType", "");
                h.Set(f, "txtSendDate1", Day);
                h.Set(f, "txtSendDate2", Day);
                h.Click(f, "btnSearch");
                DataTable grid = h.Grid(f);
                // The grid has one row per station: 202 carries the arrival side (DH columns) and
                // 102 the send side (FH columns).
                DataRow arrive = grid.Select("StationID='202'")[0], send = grid.Select("StationID='102'")[0];
                // The 发付 bill fills DHFFL 100, DHSHF 5 and DHBF 2 at the arrival station, and the
                // 提付 bill fills DHTF 50.
                Assert.Equal(new object[] { 100m, 50m, 5m, 2m }, new object[] { arrive["DHFFL"], arrive["DHTF"], arrive["DHSHF"], arrive["DHBF"] });
                // The send station shows the same carriages split by payment. Its DHFFL is 0
                // because nothing arrives at 102.
                Assert.Equal(new object[] { 100m, 50m, 0m }, new object[] { send["FHFFL"], send["FHTF"], send["DHFFL"] });

                // The end date must lie before today. Setting it to today must raise the tip and
                // move the editor back to yesterday, which the next two assertions check.
                h.Set(f, "txtSendDate2", DateTime.Today);
                Assert.Equal("只能选择今天之前日期！", h.Messages.Last());
                // The DateEdit is read on the UI thread through h.Ui because the form lives there.
                Assert.Equal(DateTime.Today.AddDays(-1), h.Ui(() => ((DevExpress.XtraEditors.DateEdit)FormHarness.Find(f, "txtSendDate2")).DateTime.Date));
            }
        }

        [Fact]
        public void CommisionReport_SumsTheCodBookedAndReturned_AllStationsOnlyForOneDay()
        {
            long bill = AddBill("102", "202", "提付", 50, commision: 300);
            // Two rows for the same bill at station 202: 300 booked and a THDS row of -40. The
            // report must show the returned 40 as a positive CommisionBack.
            Db.Exec("insert into TFin_PreCommisionData (BillID, BillPkid, YS_Station, DSKValue, YS_Date, RedWordType) values (@p0, @p1, '202', 300, @p2, ''), (@p0, @p1, '202', -40, @p2, 'THDS')",
                BillID(bill), bill, Day.AddHours(12));
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmCommisionReport");
                    // With the station type and station both empty, a two-day range is refused.
                    // Setting station 202 afterwards lets the same range through.
                    h.Set(f, "txtStationType", "");
                    h.Set(f, "txtSendDate1", Day.AddDays(-1));
                    h.Set(f, "txtSendDate2", Day);
                    h.Click(f, "btnSearch");
                    Assert.Equal("查询网点为空时，只能查询一天数据！", h.Messages.Last());
                    h.Set(f, "txtStation", "202");
                    h.Click(f, "btnSearch");
                    // The range covers two days, but only Day has rows for 202, so a single row is
                    // expected.
                    DataRow r = h.Grid(f).Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { "2021-04-06", 300m, 40m }, new object[] { r["ReportDate"], r["BehoveCommision"], r["CommisionBack"] });
                }
                finally
                {
                    Db.Exec("delete from TFin_PreCommisionData where BillPkid=@p0", bill);
                }
            }
        }

        [Fact]
        public void CRKList_SumsOutboundAndInboundTrucksPerDay()
        {
            // Two trucks from 102 at 9:00 and 15:00 of the same day, so their sign figures add up
            // in one row.
            AddStationTruck("102", "800", Day.AddHours(9));
            AddStationTruck("102", "800", Day.AddHours(15));
            // An HQ truck from 800 to 202 at 20:00 with SignFF 30, SignTF 50 and SignCommision
            // 200. It is deleted in the finally block because Dispose does not know this table.
            long hq = Db.Exec("insert into TF_HQTruck (TruckNum, SendStation, ArriveStation, LDate, IsSend, FeeTotal, SignFF, SignTF, SignCommision) values (@p0, '800', '202', @p1, '2', 80, 30, 50, 200)",
                Db.Uid("RT"), Day.AddHours(20));
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmCRKList");
                    // In 发货 mode the station box takes 102, the send station of both station
                    // trucks.
                    h.Set(f, "txtType", "发货");
                    h.Set(f, "txtArriveStation", "102");
                    h.Set(f, "txtLDate1", Day);
                    h.Set(f, "txtLDate2", Day);
                    h.Click(f, "btnSearch");
                    DataRow r = h.Grid(f).Rows.Cast<DataRow>().Single();
                    // Each sum doubles the per-truck figure: 100+100=200, 50+50=100, 150+150=300
                    // and 300+300=600.
                    Assert.Equal(new object[] { "2021-04-06", 200m, 100m, 300m, 600m }, new object[] { r["LDate"], r["SignFF"], r["SignTF"], r["SignCarriage"], r["SignCommision"] });

                    // In 到货 mode with station 202, the HQ truck is the only match. Its
                    // SignCarriage comes out as 80, which equals 30 + 50.
                    h.Set(f, "txtType", "到货");
                    h.Set(f, "txtArriveStation", "202");
                    h.Click(f, "btnSearch");
                    r = h.Grid(f).Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { 30m, 50m, 80m }, new object[] { r["SignFF"], r["SignTF"], r["SignCarriage"] });
                }
                finally
                {
                    Db.Exec("delete from TF_HQTruck where ID=@p0", hq);
                }
            }
        }

        [Fact]
        public void DayFHStat_SumsReturnedAndRegularGoodsOfTheHours()
        {
            // A bill from 202 back to 102 with carriage 70. The allocation row inserted just below
            // marks it, so it counts as 返货.
            long back = AddBill("202", "102", "发付", 70);
            AddBill("102", "202", "发付", 100);
            // A voided 提付 bill of 40 must not appear in any of the three totals.
            AddBill("102", "202", "提付", 40, state: "作废");
            // A valid allocation row from 202 to 102 for 70, dated at the bill's send time, which
            // is inside the searched hours.
            Db.Exec("insert into TFin_PreAllocationData (BillID, BillPkid, StartStation, EndStation, Carriage, S_YSDate, IsValid) values (@p0, @p1, '202', '102', 70, @p2, '1')", BillID(back), back, Day.AddHours(10));
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmDayFHStat");
                h.Set(f, "txtSenddate1", Day);
                // The range runs from midnight to 23:00 of Day, covering the 10:00 send time of
                // all three bills.
                h.Set(f, "txtSenddate2", Day.AddHours(23));
                h.Click(f, "btnSearch");
                DataRow r = h.Grid(f).Rows[0];
                // Convert.ToDecimal makes the comparison independent of the column's numeric type.
                // 70 and 70 come from the returned bill, and 100 from the regular 102-to-202 bill.
                Assert.Equal(new object[] { 70m, 70m, 100m }, new object[] { Convert.ToDecimal(r["返货收货"]), Convert.ToDecimal(r["返货考核"]), Convert.ToDecimal(r["正货收货"]) });
            }
        }

        [Fact]
        public void FreightStatAndCostList_ListTheBillsSentInTheRange()
        {
            // Two bills from 102 and one from 202, all sent on Day.
            long a = AddBill("102", "202", "发付", 100), b = AddBill("102", "202", "提付", 50);
            long back = AddBill("202", "102", "发付", 70);
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmFreightStatReport");
                h.Set(f, "txtSendDate1", Day);
                h.Set(f, "txtSendDate2", Day);
                h.Click(f, "btnSearch");
                // All three bills fall in the range and the stat report applies no station filter,
                // so it lists three rows.
                Assert.Equal(3, h.Grid(f).Rows.Count);

                Form c = h.Open(Ui + "FrmFreightCostList");
                h.Set(c, "txtSendDate1", Day);
                h.Set(c, "txtSendDate2", Day);
                h.Set(c, "txtStartStation", "102");
                h.Click(c, "btnSearch");
                // Both sides are sorted so the check does not depend on the grid's row order.
                Assert.Equal(new[] { BillID(a), BillID(b) }.OrderBy(x => x), h.Grid(c).Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()).OrderBy(x => x));
                h.Set(c, "chbCostType", "送货费");        // the fee column shows the delivery fee
                h.Click(c, "btnSearch");
                // The visible grid column headed 送货费 holds its GridColumn in Tag, and that
                // column's FieldName must be SHFValue in any letter case.
                Assert.Equal("SHFValue", h.Ui(() => ((DevExpress.XtraGrid.Columns.GridColumn)FormHarness.All(c).OfType<DataGridView>().First().Columns.Cast<DataGridViewColumn>().Single(col => col.Visible && col.HeaderText == "送货费").Tag).FieldName), StringComparer.OrdinalIgnoreCase);
                // The start station is cleared before filtering by end station. Otherwise both
                // filters would apply and no bill would match.
                h.Set(c, "txtStartStation", "");
                h.Set(c, "txtEndstation", "102");
                h.Click(c, "btnSearch");
                // Only the returned bill ends at 102.
                Assert.Equal(BillID(back), h.Grid(c).Rows.Cast<DataRow>().Single()["BillID"]);
                // The end-station filter is cleared so the station-type choice alone selects the
                // rows.
                h.Set(c, "txtEndstation", "");
                h.Set(c, "comboBoxEdit2", "分公司");       // 网点类型: sent by 202
                h.Click(c, "btnSearch");
                Assert.Equal(BillID(back), h.Grid(c).Rows.Cast<DataRow>().Single()["BillID"]);
                h.Set(c, "txtBelongHQ", "901");           // a centre without stations
                h.Click(c, "btnSearch");
                Assert.Equal(0, h.Grid(c).Rows.Count);
            }
        }

        [Fact]
        public void DailyReportDrillDowns_ShowTheBillsBehindTheCells()
        {
            // A 发付 bill of 100 whose allocation row gives SFee 30. This matches the SendMoney of
            // 30 in the daily report row inserted below.
            long sent = AddBill("102", "202", "发付", 100);
            // A 提付 bill taken at 202 with XXFValue 6. The take-balance row below records the take
            // at 16:00 of Day.
            long taken = AddBill("102", "202", "提付", 50, state: "已提", xxf: 6);
            // BillType "0" and a fill name from another station's operator make this the only bill
            // for the 补录 list.
            long late = AddBill("102", "202", "发付", 30, billType: "0", fillName: "分拣中心操作员");
            Db.Exec("insert into TFin_PreAllocationData (BillID, BillPkid, StartStation, EndStation, TakeStation, Carriage, Payment, SFee, IfAllocation, IsValid, FP_Date, S_YSDate)" +
                " values (@p0, @p1, '102', '202', '202', 100, '发付', 30, '1', '1', @p2, @p2)", BillID(sent), sent, Day.AddHours(12));
            Db.Exec("insert into TF_FreightTakeBalance (BillPkid, TakeDate, TakeStation, TakeUName) values (@p0, @p1, '202', '测试收货人')", taken, Day.AddHours(16));
            // The daily report row is not tied to any bill, so it is deleted in the finally block
            // rather than by Dispose.
            long report = Db.Exec("insert into TFin_DailyReport (ReportDate, StationId, StationName, SendMoney, ArriveMoney) values (@p0, '102', '郑州金水分理处', 30, 0)", Day);
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("bl") + ".xls");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmDailyReportList");
                    h.Set(f, "txtBeginDate", Day);
                    h.Set(f, "txtEndDate", Day);
                    h.Set(f, "txtStationID", "102");
                    h.Click(f, "btnSearch");
                    // The drill-down buttons read the focused row and column, so both are set
                    // before any button is clicked.
                    h.FocusRow(f, 0);
                    h.Ui(() =>
                    {
                        var view = ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(f, "winGridViewPager1")).gridView1;
                        // Both casings of the field name are tried, and the first one the view
                        // finds is focused.
                        view.FocusedColumn = view.Columns.ColumnByFieldName("SENDMONEY") ?? view.Columns.ColumnByFieldName("SendMoney");
                    });

                    // Each of the three drill-downs behind the SendMoney cell must list just the
                    // bill with SFee 30.
                    foreach (string button in new[] { "btnDetail", "btnDetailYD", "btnEveryDay" })
                    {
                        Form d = h.Click(f, button);
                        DataRow r = h.Grid(d).Rows.Cast<DataRow>().Single();
                        Assert.Equal(new object[] { BillID(sent), 30m }, new object[] { r["BillID"], Convert.ToDecimal(r["SFee"]) });
                        // The detail form is closed and pending UI events are processed before the
                        // next button opens another one.
                        h.Ui(() => d.Close());
                        h.DoEvents();
                    }

                    Form xxf = h.Click(f, "btnXXF");    // 信息费明细 of the bills the station sent and were taken that day
                    Assert.Equal(BillID(taken), h.Grid(xxf).Rows.Cast<DataRow>().Single()["BillID"]);
                    // 高级查询 by a 货号 that no bill has
                    h.AdvanceSearch(xxf, "货号", "无此货号");
                    Assert.Equal(0, h.Grid(xxf).Rows.Count);
                    h.Ui(() => xxf.Close());
                    h.DoEvents();

                    Form bl = h.Click(f, "btnBL");      // 补录: bills of the station entered by a user of another station
                    // The two bills entered at the station itself are excluded, leaving only the
                    // bill filled by the other station's operator.
                    Assert.Equal(BillID(late), h.Grid(bl).Rows.Cast<DataRow>().Single()["BillID"]);
                    h.Answers.Enqueue(DialogResult.No);
                    h.ChooseFile(h.Click(bl, "btnExport"), file);   // the listed bills, carriage by payment kind
                    DataRow x = AsposeExcelTools.ExcelToDataTable(file).Rows[0];
                    // The late bill is 发付 with carriage 30, so its 发付 cell reads 30.00.
                    Assert.Equal(new[] { BillID(late), "30.00" }, new[] { x["票号"].ToString(), x["发付"].ToString() });
                }
                finally
                {
                    File.Delete(file);
                    Db.Exec("delete from TFin_DailyReport where ID=@p0", report);
                }
            }
        }

        [Fact]
        public void HomePage_ListsTheBillsSentNotInTheCentreAndTheTrucksNotSignedIn()
        {
            // A bill still in the state 发往郑州分拣 counts as sent but not yet in the centre.
            long bill = AddBill("102", "202", "发付", 100, state: "发往郑州分拣");
            // The truck is loaded three hours before now rather than on Day, and it uses IsSend
            // "1" where the other trucks use "2".
            long truck = AddStationTruck("102", "800", DateTime.Now.AddHours(-3), "1");
            // One detail row with ReciveState 'N' ties the bill to the truck, so WRKCount is
            // expected to be 1.
            Db.Exec("insert into TF_StationTruckDetail (mpkid, BillPkid, EAddress, Carriage, FreightNum, ReciveState) values (@p0, @p1, '202', 100, 2, 'N')", truck, bill);
            using (var h = new FormHarness())
            {
                // Closes any HomePage children already open in the main window, so the form opened
                // next is the only HomePage child.
                h.Ui(() => { foreach (Form c in h.Main.MdiChildren.Where(c => c.GetType().Name == "HomePage").ToList()) c.Close(); });
                Form f = h.Open(Ui + "HomePage");
                // The grid is searched by BillID because other bills in the database can appear in
                // the same list.
                Assert.Single(h.Grid(f, "winGridView1").Select("BillID='" + BillID(bill) + "'"));
                DataRow t = h.Grid(f, "winGridView2").Select("TruckNum='" + Db.Value("select TruckNum from TF_StationTruck where ID=@p0", truck) + "'")[0];
                Assert.Equal(1, Convert.ToInt32(t["WRKCount"]));
            }
        }

        [Fact]
        public void OperateStateAndSendReport_CountTheStationsGoods()
        {
            // Freight numbers 3, 2 and 1 sum to 6 for station 102. Two bills go to 202 (100 and
            // 50) and one goes to 501 (90).
            long[] sent = { AddBill("102", "202", "发付", 100, num: 3), AddBill("102", "202", "提付", 50, num: 2), AddBill("102", "501", "发付", 90, num: 1) };
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("operate") + ".xls");
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmOperateState");
                h.Set(f, "txtSendDate1", Day);
                h.Set(f, "txtSendDate2", Day);
                h.Set(f, "txtBelong", "800");              // the sorting centre of 102
                h.Set(f, "txtStation", "102");
                h.Click(f, "btnSearch");
                // SReceiveAmount is the freight-number total 3 + 2 + 1 = 6.
                Assert.Equal(6, Convert.ToInt32(h.Grid(f).Rows.Cast<DataRow>().Single()["SReceiveAmount"]));
                Form save = h.Click(f, "btnExport");       // the bills sent in the period
                h.Answers.Enqueue(DialogResult.No);
                h.ChooseFile(save, file);
                DataTable sheet = AsposeExcelTools.ExcelToDataTable(file);
                // The file is deleted straight after reading because the same path is written
                // again below.
                File.Delete(file);
                Assert.Equal(sent.Select(BillID).OrderBy(x => x), sheet.Rows.Cast<DataRow>().Select(r => r["票号"].ToString()).OrderBy(x => x));
                // AddBill's default bill type "1" shows up unchanged in the 票种 column.
                Assert.Equal("1", sheet.Rows[0]["票种:0手工1微机,2移动"].ToString());
                h.Set(f, "txtStation", "");
                h.Set(f, "txtSType", "1");                 // 分公司: 102 (分理处) is not one of them
                save = h.Click(f, "btnExport");
                h.Answers.Enqueue(DialogResult.No);
                h.ChooseFile(save, file);
                sheet = AsposeExcelTools.ExcelToDataTable(file);
                File.Delete(file);
                // With no station chosen and only 分公司 selected, none of the three bills from 102
                // qualify, so the sheet is empty.
                Assert.Equal(0, sheet.Rows.Count);

                Form s = h.Open(Ui + "FrmSendReport");
                h.Set(s, "txtSendDate1", Day);
                h.Set(s, "txtSendDate2", Day.AddDays(1));
                h.Set(s, "txtStation", "102");
                h.Click(s, "btnSearch");
                DataRow r = h.Grid(s).Select("StationID='102'")[0];
                // The two bills to 202 give ZHL 100 + 50 = 150, the bill to 501 gives SWL 90, and
                // HJ is their sum, 240.
                Assert.Equal(new object[] { 150m, 90m, 240m }, new object[] { r["ZHL"], r["SWL"], r["HJ"] });
                h.Set(s, "txtDateType", "入库时间");     // received time counts from 2021-05-14 on: an earlier start gets a tip
                h.Click(s, "btnSearch");
                Assert.Equal("入库时间的开始日期不能早于2021-05-14", h.Messages.Last());
            }
        }

        [Fact]
        public void HLYXReport_SumsTheGoodsFlowStates_DetailListsTheCellsBills_ChartShowsTheTotals()
        {
            // Three bills in three flow states: 待运 30, 发往郑州分拣 40 and 在郑州分拣 50, each landing in its
            // own carriage column.
            AddBill("102", "202", "发付", 30, state: "待运");
            long going = AddBill("102", "202", "发付", 40, state: "发往郑州分拣");
            AddBill("102", "202", "提付", 50, state: "在郑州分拣");
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmHLYXReport");
                h.Set(f, "txtSendDate1", Day);
                h.Set(f, "txtSendDate2", Day);
                h.Click(f, "btnSearch");
                // RowOf locates station 102's row, because other stations can have rows in the
                // same day's grid.
                int row = FormHarness.RowOf(h.Grid(f), "StationID='102'");
                DataRow r = h.Grid(f).Rows[row];
                // DYCarriage 30, ZTZCarriage 40 and ZFJCarriage 50 match the three states, and the
                // two remaining columns stay 0.
                Assert.Equal(new object[] { 30m, 40m, 0m, 50m, 0m }, new object[] { r["DYCarriage"], r["ZTZCarriage"], r["FJZCarriage"], r["ZFJCarriage"], r["FJPZCarriage"] });

                // Focusing the 102 row and the ZTZCarriage column chooses the cell whose bills
                // btnDetail lists.
                h.FocusRow(f, row);
                h.Ui(() =>
                {
                    var view = ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(f, "winGridView1")).gridView1;
                    view.FocusedColumn = view.Columns.ColumnByFieldName("ZTZCarriage") ?? view.Columns.ColumnByFieldName("ZTZCARRIAGE");
                });
                Form d = h.Click(f, "btnDetail");
                // Only the bill in state 发往郑州分拣 lies behind that cell.
                Assert.Equal(BillID(going), h.Grid(d).Rows.Cast<DataRow>().Single()["BillID"]);
                h.Ui(() => d.Close());
                h.DoEvents();

                Form pic = h.Click(f, "btnPic");
                // The chart's first series is bound to a DataTable, which is read on the UI
                // thread.
                DataTable points = h.Ui(() => (DataTable)((DevExpress.XtraCharts.ChartControl)FormHarness.Find(pic, "chartControl1")).Series[0].DataSource);
                Assert.Equal(5, points.Rows.Count);
                // Chart point 1 carries the ZTZCarriage total summed over every grid row, not just
                // station 102's row.
                Assert.Equal(h.Grid(f).Rows.Cast<DataRow>().Sum(x => Convert.ToDecimal(x["ZTZCarriage"])), points.Rows[1]["datavalue"]);
            }
        }

        [Fact]
        public void WarnBillSearchAndZFList_CountTheVoidedBills_SummaryOpensTheDetail()
        {
            long voided = AddBill("102", "202", "发付", 600, state: "作废");
            // A ZFDY allocation row of -600. The summary below must still show the voided bill
            // with a carriage of 600.
            Db.Exec("insert into TFin_PreAllocationData (BillID, BillPkid, StartStation, EndStation, Carriage, Payment, S_YSDate, RedWordType, IsValid) values (@p0, @p1, '102', '202', -600, '发付', @p2, 'ZFDY', '1')",
                BillID(voided), voided, Day.AddHours(12));
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmWarnBillSearch");
                h.Set(f, "txtWarnType", "作废票单");
                h.Set(f, "txtsdate", Day);           // the first day of the range counts
                h.Set(f, "txtedate", Day.AddDays(1));
                h.Set(f, "txtSearchType", "汇总查询");
                h.Set(f, "txtStype", "0");
                h.Click(f, "btnSearch");
                // The summary rows use station names, so the row is found by the name of 102.
                int row = FormHarness.RowOf(h.Grid(f), "StartStation='郑州金水分理处'");
                DataRow r = h.Grid(f).Rows[row];
                Assert.Equal(new object[] { 1, 600m }, new object[] { Convert.ToInt32(r["BillCount"]), r["Carriage"] });
                // In summary mode the export opens no dialog and returns null, leaving only the
                // tip message.
                Assert.Null(h.Click(f, "btnExport"));   // the bill export needs a detail search
                Assert.Equal("请先按当前异常类型进行明细查询！", h.Messages.Last());
                // Double-clicking the summary row opens a detail form, which must contain the
                // voided bill.
                Form d = h.DoubleClickRow(f, row);
                Assert.Contains(BillID(voided), h.Grid(d).Rows.Cast<DataRow>().Select(x => x["BillID"].ToString()));
                h.Ui(() => d.Close());
                h.DoEvents();

                // 返总出库: the export of the list's detail search and of the station detail (opened as the summary row opens it) writes the bill
                long back = AddBill("102", "202", "发付", 300, state: "返总出库");
                // A 网点返总 direction record for the returned bill at 12:00 of Day.
                Db.Exec("insert into TF_FreightDirects (BillID, DirectName, OperTime) values (@p0, '网点返总', @p1)", BillID(back), Day.AddHours(12));
                h.Set(f, "txtWarnType", "返总出库");
                h.Set(f, "txtSearchType", "明细查询");
                h.Set(f, "txtStationId", "102");
                h.Click(f, "btnSearch");
                // Built on the UI thread with the type, station name and one-day range set, so it
                // lists the same rows as a detail opened from a summary row.
                var detail = h.Ui(() => new Zendator.LMS.UI.FrmWarnBillSearchDetail { schType = "返总出库", schStation = "郑州金水分理处", schBeginDate = Day.ToString("yyyy-MM-dd"), schEndDate = Day.ToString("yyyy-MM-dd") });
                // x is called inside the loop, so the detail dialog is shown only on the second
                // pass, after the list form's export has finished.
                foreach (Func<Form> x in new Func<Form>[] { () => f, () => h.Start(() => detail.ShowDialog()) })
                {
                    string file = Path.Combine(Path.GetTempPath(), Db.Uid("warn") + ".xls");
                    Form save = h.Click(x(), "btnExport");
                    h.Answers.Enqueue(DialogResult.No);
                    h.ChooseFile(save, file);
                    DataTable sheet = AsposeExcelTools.ExcelToDataTable(file);
                    File.Delete(file);
                    Assert.Contains(BillID(back), sheet.Rows.Cast<DataRow>().Select(y => y["票号"].ToString()));
                }
                h.Ui(() => detail.Close());
                // The direction row is keyed by BillID rather than by bill id, so Dispose does not
                // remove it.
                Db.Exec("delete from TF_FreightDirects where BillID=@p0", BillID(back));

                Form z = h.Open(Ui + "FrmZFList");
                h.Set(z, "txtSendDate1", Day);
                h.Set(z, "txtSendDate2", Day);
                h.Set(z, "txtStation", "102");
                h.Click(z, "btnSearch");
                // FrmZFList reports the station by its code, 102, unlike the name used in the warn
                // summary.
                r = h.Grid(z).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "102", 1, 600m }, new object[] { r["StartStation"], Convert.ToInt32(r["BillCount"]), r["Carriage"] });
            }
        }

        [Fact]
        public void YWLSRB_FillsTheRegulatorsMonthFiguresOfTheCityAndProvinceStations()
        {
            // A truck from station 371033 loaded in the middle of the month searched below.
            long truck = AddStationTruck("371033", "800", new DateTime(2021, 4, 15, 9, 0, 0));
            // Two details with BillPkid 0: destination 101 (carriage 100, 3 pieces) and
            // destination 201 (carriage 60, 2 pieces).
            Db.Exec("insert into TF_StationTruckDetail (mpkid, BillPkid, EAddress, Carriage, FreightNum, Commision, ReciveState) values (@p0, 0, '101', 100, 3, 1000, 'Y'), (@p0, 0, '201', 60, 2, 0, 'T')", truck);
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmYWLSRB");
                h.Set(f, "txtDate1", "2021-04");
                h.Click(f, "btnSearch");
                // Each report parameter's first current value is read as a string, keyed by
                // parameter name.
                Dictionary<string, string> values = h.Ui(() => ((CrystalDecisions.Windows.Forms.CrystalReportViewer)FormHarness.Find(f, "crystalReportViewer1")).ParameterFieldInfo
                    .Cast<CrystalDecisions.Shared.ParameterField>().ToDictionary(p => p.ParameterFieldName, p => Convert.ToString(((CrystalDecisions.Shared.ParameterDiscreteValue)p.CurrentValues[0]).Value)));
                // TC_YWL 3 and TC_SR 100.00 match the 101 detail, and YD_YWL 2 and YD_SR 60.00
                // match the 201 detail. SUM_YWL is 3 + 2 = 5 and SUM_SR is 100 + 60 = 160.
                Assert.Equal(new[] { "2021-04", "5", "3", "2", "100.00", "60.00", "160.00", "3" },
                    new[] { values["ReportMonth"], values["SUM_YWL"], values["TC_YWL"], values["YD_YWL"], values["TC_SR"], values["YD_SR"], values["SUM_SR"], values["DS_FWF"] });
            }
        }

        [Fact]
        public void YWLSRB_MonthsWithOnlyProvinceStationsFillTheProvinceFigures()
        {
            // The July truck feeds the month figures, and the June truck feeds the _SQ figures of
            // the month before.
            long truck = AddStationTruck("371033", "800", new DateTime(2021, 7, 15, 9, 0, 0));
            long before = AddStationTruck("371033", "800", new DateTime(2021, 6, 15, 9, 0, 0));
            // July has only a 201 detail (2 pieces, 60), and June has only a 202 detail (4 pieces,
            // 40).
            Db.Exec("insert into TF_StationTruckDetail (mpkid, BillPkid, EAddress, Carriage, FreightNum, Commision, ReciveState) values (@p0, 0, '201', 60, 2, 0, 'T'), (@p1, 0, '202', 40, 4, 0, 'Y')", truck, before);
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmYWLSRB");
                h.Set(f, "txtDate1", "2021-07");
                h.Click(f, "btnSearch");
                Dictionary<string, string> values = h.Ui(() => ((CrystalDecisions.Windows.Forms.CrystalReportViewer)FormHarness.Find(f, "crystalReportViewer1")).ParameterFieldInfo
                    .Cast<CrystalDecisions.Shared.ParameterField>().ToDictionary(p => p.ParameterFieldName, p => Convert.ToString(((CrystalDecisions.Shared.ParameterDiscreteValue)p.CurrentValues[0]).Value)));
                // No 101-type detail exists in either month, so TC_YWL and TC_YWL_SQ are 0.
                // YD_YWL_SQ takes the June detail's 4 pieces.
                Assert.Equal(new[] { "0", "2", "60.00", "0", "4" }, new[] { values["TC_YWL"], values["YD_YWL"], values["YD_SR"], values["TC_YWL_SQ"], values["YD_YWL_SQ"] });
            }
        }

        [Fact]
        public void Notice_ListOpensTheChosenNotice()
        {
            // The title is searched for below, and the row is removed in the finally block because
            // Dispose does not handle notices.
            long id = Db.Exec("insert into TO_Notice (Title, Content, IsValid, OperDate, OperName, OrderID) values (@p0, '<p>测试内容</p>', '1', now(), '系统管理员', 9)", Db.Uid("公告"));
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmNoticeList");
                    h.Set(f, "txtTitle", Db.Value("select Title from TO_Notice where ID=@p0", id));
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, 0);
                    // With the found notice focused, btnEdit opens its detail form.
                    Form d = h.Click(f, "btnEdit");
                    // the content itself goes into a WebBrowser, which has no page engine under Mono
                    Assert.Equal(new[] { "FrmNoticeSearchDetail", id.ToString() }, h.Ui(() => new[] { d.GetType().Name, (string)d.GetType().GetField("noticeid").GetValue(d) }));
                }
                finally
                {
                    Db.Exec("delete from TO_Notice where ID=@p0", id);
                }
            }
        }
    }
}
