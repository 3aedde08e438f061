/*
 * Drives the freight system's arrival, pickup, delivery, return and report screens end to end, the
 * way a station or centre user would. Every test seeds its own rows straight into the database
 * through Db.Exec and the HubBills, Trips and TestBills helpers. It then opens forms through a
 * FormHarness, usually logged in as ly201, fills fields, clicks buttons and reads grids and
 * message boxes. Afterwards it checks the resulting database state and deletes what it seeded in a
 * finally block. Arrived builds the common starting point: a bill waiting at station 201 with an
 * open pickup row. Notice and EPay start in-process HTTP services the screens call for SMS notices
 * and QR payments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// Arrival, pickup and returns work from the menu — arrival signing of hub trucks, the pickup and delivery
    /// workbench (cash and QR payment, delivery slip, undo, SMS notice through the notice service stand-in, original
    /// return), the pickup statistics and the return screens. Bills arrive at 洛阳分公司 (201, user ly201); each test adds
    /// its own bills (HubBills, Arrived) and trucks (Trips) and removes them.
    /// </summary>
    public class JobsArrivalTests
    {
        /// <summary>
        /// Prefix joined to a bare form class name to give the full type name that FormHarness.Open
        /// instantiates.
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";

        /// <summary>
        /// Reads the bill's current State column by primary key as a string, so assertions can
        /// compare it directly with the state literals the screens write.
        /// </summary>
        private static string State(HubBills.Bill b) { return Convert.ToString(Db.Value("select State from TF_FreightBill where ID=@p0", b.Id)); }

        /// <summary>A bill signed at 201 yesterday and waiting there (在到达站, its pickup row open), or out for delivery.</summary>
        private static HubBills.Bill Arrived(string payment = "提付", decimal commision = 0, string state = "在到达站", string deliver = "自提")
        {
            // The new bill's end station is 201, which is why every test that uses Arrived logs in
            // as ly201.
            var b = HubBills.Add(state, end: "201", commision: commision);
            if (b.No.Length == 10)
            {   // the workbench refuses 10-character bill numbers
                // The suffix is appended in both the bill table and the pre-allocation table so
                // the two BillID copies still match after the change; a 10-character number
                // becomes 11 characters.
                Db.Exec("update TF_FreightBill set BillID=concat(BillID, '1') where ID=@p0", b.Id);
                Db.Exec("update TFin_PreAllocationData set BillID=concat(BillID, '1') where BillPkid=@p0", b.Id);
                // Keeps the returned bill number in step with the database so later searches by
                // b.No find the row.
                b.No += "1";
            }
            // Clears the notice flags and the extra fee fields, so the amount due is only carriage
            // plus commission (60 + 200 = 260 in the cash pickup test). It also means a later
            // SmsInform of 1 can only come from the notice just sent.
            Db.Exec("update TF_FreightBill set Payment=@p1, DeliverType=@p2, SmsInform=0, TelInform=0, WXInform=0, TFSHF=0, RawSHFValue=0, SWXXF=0 where ID=@p0", b.Id, payment, deliver);
            // A NULL TakeStation on the pre-allocation row leaves the bill untaken there as well.
            Db.Exec("update TFin_PreAllocationData set Payment=@p1, TakeStation=NULL where BillPkid=@p0", b.Id, payment);
            // Puts the hub departure a day ago and the station arrival 20 hours ago, so the bill
            // counts as arrived yesterday. The overdue tests move these dates further back.
            Db.Exec("update TF_FreightTransfer set HQOutDate=date_sub(now(), interval 1 day), StationInDate=date_sub(now(), interval 20 hour) where BillPkid=@p0", b.Id);
            // Inserts the open pickup row (no TakeDate, CommisionState '0') that the workbench
            // needs before it can take a bill. SendPerson and DeliverDate are filled only for the
            // 派送中 state, so a delivery undo finds a courier and a send time two hours back. The
            // object cast lets the conditional mix a DateTime with null.
            Db.Exec("insert into TF_FreightTakeBalance (BillPkid, CommisionState, AddTime, SendPerson, DeliverDate) values (@p0, '0', date_sub(now(), interval 20 hour), @p1, @p2)",
                b.Id, state == "派送中" ? "洛阳配送员" : null, state == "派送中" ? (object)DateTime.Now.AddHours(-2) : null);
            return b;
        }

        /// <summary>
        /// Filters the workbench by state and bill number, runs the search and ticks the row whose
        /// BILLID matches. Tests call it again before every button because each action changes the
        /// bill's state and reloads the grid.
        /// </summary>
        private static Form Search(FormHarness h, Form take, string state, HubBills.Bill b)
        {
            h.Set(take, "txtState", state);
            h.Set(take, "txtBillID", b.No);
            h.Click(take, "btnSearch");
            HubBills.Tick(h, take, "winGridView1", b.No, "BILLID");
            return take;
        }

        // ------------------------------------------------------------------ arrival signing (到货签收)

        [Fact]
        public void ArrivalSigning_SignsTheTickedBillsOfTheTruck_ArrivedGoodsListShowsThem()
        {
            // Both bills are heading to 201; the second carries a 300 commission so the truck
            // holds a mix of plain and COD bills.
            var a = HubBills.Add("发往到达站", end: "201");
            var b = HubBills.Add("发往到达站", end: "201", commision: 300);
            // Builds a hub truck to 201 loaded with both bills and returns its truck number, which
            // the list search and the cleanup use.
            string truck = Trips.HQ("201", "2", "1", "豫A12345", a, b);
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form list = h.Open(Ui + "FrmArriveTruckList");
                    h.Click(list, "btnSearch");
                    DataTable trucks = h.Grid(list);
                    // Select picks this test's truck out of all the trucks listed; indexing [0]
                    // throws if the truck is not shown.
                    DataRow row = trucks.Select("TruckNum='" + truck + "'")[0];
                    Assert.Equal(2L, Convert.ToInt64(row["BillCount"]));
                    // The sign button acts on the focused grid row, so the truck's row index is
                    // focused first.
                    h.FocusRow(list, trucks.Rows.IndexOf(row));
                    Form confirm = h.Click(list, "simpleButton1");
                    // Confirming opens the signing list; it must show exactly the two bills on the
                    // truck before btnOK signs them.
                    Form qs = h.Click(confirm, "btnConfirm");
                    Assert.Equal(2, h.Grid(qs).Rows.Count);
                    h.Click(qs, "btnOK");
                    Assert.Contains("签收成功！", h.Messages);

                    Form goods = h.Open(Ui + "FrmArriveGoodList");
                    // The arrived-goods query covers a single day two days back; both seeded bills
                    // must fall inside it for the count of two to hold. The assertion message adds
                    // the row count, column names and messages for diagnosis.
                    h.Set(goods, "txtType", "到货");
                    h.Set(goods, "txtSendDate1", DateTime.Today.AddDays(-2));
                    h.Set(goods, "txtSendDate2", DateTime.Today.AddDays(-2));
                    h.Click(goods, "btnSearch");
                    DataTable arrived = h.Grid(goods);
                    Assert.True(2 == arrived.Select("BillID in ('" + a.No + "','" + b.No + "')").Length, arrived.Rows.Count + " " + string.Join(",", arrived.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + " " + string.Join("|", h.Messages));
                }
                // Checked after the harness is disposed: signing moves both bills to 在到达站, marks
                // the truck signed and each detail row received.
                Assert.Equal(new[] { "在到达站", "在到达站" }, new[] { State(a), State(b) });
                Assert.Equal("1", Db.Value("select IsSign from TF_HQTruck where TruckNum=@p0", truck));
                Assert.Equal(2L, Db.Value("select count(*) from TF_HQTruckDetail d join TF_HQTruck t on t.ID=d.mpkid where t.TruckNum=@p0 and d.ReciveState='Y'", truck));
                // Signing must also open a pickup row with no TakeDate for each bill; without
                // these rows the pickup workbench has nothing to take.
                Assert.Equal(2L, Db.Value("select count(*) from TF_FreightTakeBalance where BillPkid in (@p0, @p1) and TakeDate is null", a.Id, b.Id));
            }
            finally
            {
                // The truck is removed before the bills, in the reverse order of creation.
                Trips.RemoveHQ(truck);
                HubBills.Remove(a, b);
            }
        }

        [Fact]
        public void ArrivalSigning_RefusesWithoutTickedBills()
        {
            var a = HubBills.Add("发往到达站", end: "201");
            string truck = Trips.HQ("201", "2", "1", "豫A12345", a);
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form list = h.Open(Ui + "FrmArriveTruckList");
                    h.Click(list, "btnSearch");
                    DataTable trucks = h.Grid(list);
                    h.FocusRow(list, trucks.Rows.IndexOf(trucks.Select("TruckNum='" + truck + "'")[0]));
                    Form confirm = h.Click(list, "simpleButton1");
                    // Runs on the UI thread because it edits grid cells directly; every row's
                    // CheckMarkSelection is set to false so the confirm sees no ticked bill.
                    h.Ui(() =>
                    {
                        var view = ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(confirm, "winGridView1")).gridView1;
                        for (int i = 0; i < view.RowCount; i++) view.SetRowCellValue(i, view.Columns.ColumnByFieldName("CheckMarkSelection"), false);
                    });
                    h.Click(confirm, "btnConfirm");
                    Assert.Equal("没有选择签收货物，不能进行签收操作！", h.Messages.Last());
                }
                // The refusal must leave the bill's state as it was before signing.
                Assert.Equal("发往到达站", State(a));
            }
            finally
            {
                Trips.RemoveHQ(truck);
                HubBills.Remove(a);
            }
        }

        // ------------------------------------------------------------------ pickup and delivery workbench (提取货物)

        [Fact]
        public void Pickup_TakesWithCash_SmsNoticeThroughTheNoticeService_UndoTheSameDay()
        {
            // Carriage plus a 200 commission gives the 260 total asserted below.
            var a = Arrived("提付", 200);
            try
            {
                // Started before the form opens so the SMS request from btndxtz reaches a
                // listening service.
                Notice.Start();
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form take = h.Open(Ui + "FrmTakeFreight");
                    Search(h, take, "在到达站", a);
                    // btndxtz opens a confirmation dialog; its btnOK sends the pickup notice for
                    // the ticked bill.
                    Form confirm = h.Click(take, "btndxtz");
                    h.Click(confirm, "btnOK");
                    Assert.Equal("信息发送成功！", h.Messages.Last());
                    DataRow sms = Db.Table("select Phone, Msg, State, RetMsg from TM_SMS where BillID=@p0", a.No).Rows[0];
                    // The stored row must hold the consignee phone, State 1 and the service's
                    // success reply, showing the reply was written back.
                    Assert.Equal(new object[] { "13900000013", 1, "返回结果:1;发送成功;1" }, new[] { sms["Phone"], Convert.ToInt32(sms["State"]), sms["RetMsg"] });
                    Assert.Contains(a.No, sms["Msg"].ToString());
                    Assert.Equal(1, Convert.ToInt32(Db.Value("select SmsInform from TF_FreightBill where ID=@p0", a.Id)));

                    // Searched again because sending the notice reloads the grid and clears the
                    // tick.
                    Search(h, take, "在到达站", a);
                    Form info = h.Click(take, "btnTake");
                    Assert.Equal("260.00", h.Ui(() => FormHarness.Find(info, "lblbehoveTotal").Text));   // 60 carriage + 200 COD
                    h.Set(info, "txtCash", "300");
                    // Change is the cash given minus the total: 300 − 260 = 40.00.
                    Assert.Equal("40.00", h.Ui(() => FormHarness.Find(info, "lblGiveChange").Text));
                    h.Set(info, "txtTakeName", "测试收货人");
                    h.Set(info, "txtIdCard", "410300199001010044");
                    h.Click(info, "btnSave");
                    // lblState confirms the payment was recorded before the dialog is closed.
                    Assert.Equal("已收款", h.Ui(() => FormHarness.Find(info, "lblState").Text));
                    h.Click(info, "btnCancel");
                    Assert.Equal("已提", State(a));
                    DataRow tb = Db.Table("select TakeStation, TakeUName, PaperCode, CommisionState from TF_FreightTakeBalance where BillPkid=@p0", a.Id).Rows[0];
                    // The pickup row records the taking station, the receiver's name and ID
                    // number, and CommisionState "1" for a collected commission.
                    Assert.Equal(new object[] { "201", "测试收货人", "410300199001010044", "1" }, tb.ItemArray);

                    Search(h, take, "已提", a);
                    // A same-day undo of a taken bill asks for a reason in txtMemo before it
                    // succeeds.
                    Form cx = h.Click(take, "btnCancel");
                    h.Set(cx, "txtMemo", "收货人拒收");
                    h.Click(cx, "btnOK");
                    Assert.Equal("撤销成功！", h.Messages.Last());
                }
                Assert.Equal("在到达站", State(a));
                // The bill's operation log must show the notice, the pickup and its undo in that
                // order; 到货通知 entries are filtered out because they are not asserted here.
                Assert.Equal(new[] { "已发提货通知信息", "正常签收", "撤销签收" }, HubBills.Directs(a).Where(d => d != "到货通知"));
            }
            finally
            {
                // The SMS row is keyed by bill number, so it is deleted before HubBills.Remove
                // runs.
                Db.Exec("delete from TM_SMS where BillID=@p0", a.No);
                HubBills.Remove(a);
            }
        }

        [Fact]
        public void Pickup_RefusesABillWaitingForNotice_AndAnUndoOfGoodsStillAtTheStation()
        {
            var a = Arrived();
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form take = h.Open(Ui + "FrmTakeFreight");
                    Search(h, take, "在到达站", a);
                    // Undo on a bill that is still at the station is refused, since there is no
                    // pickup to undo.
                    h.Click(take, "btnCancel");
                    Assert.Equal("已到达目的地的货物不能再撤消到未到货。", h.Messages.Last());

                    // Setting ISWaitInform marks the bill as waiting for a notice, which fails the
                    // pickup conditions checked by btnTake.
                    Db.Exec("update TF_FreightBill set ISWaitInform='1' where ID=@p0", a.Id);
                    // The search is repeated so the grid holds the flag just written.
                    Search(h, take, "在到达站", a);
                    h.Click(take, "btnTake");
                    Assert.Equal("选中的记录有不符合提货条件的记录，请重新选择。", h.Messages.Last());
                }
                Assert.Equal("在到达站", State(a));
            }
            finally { HubBills.Remove(a); }
        }

        [Fact]
        public void Delivery_SlipSendsTheGoodsOut_SignOffTakesThem_OriginalReturnIsApplied()
        {
            // A prepaid bill with home delivery follows the delivery path; r is a plain waiting
            // bill used for the original return.
            var a = Arrived("发付", deliver: "送货");
            var r = Arrived();
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form take = h.Open(Ui + "FrmTakeFreight");
                    Search(h, take, "在到达站", a);
                    // btndypsd opens the delivery slip dialog; saving it with a courier moves the
                    // bill to 派送中 and stores the courier on the pickup row.
                    Form send = h.Click(take, "btndypsd");
                    h.Set(send, "txtSendPerson", "洛阳配送员");
                    h.Set(send, "txtSendTel", "13900009999");
                    // The checkbox is cleared before saving, so only the courier fields set above
                    // take part in the save.
                    h.Set(send, "checkBox1", false);
                    h.Click(send, "btnSave");
                    Assert.Equal("派送中", State(a));
                    Assert.Equal("洛阳配送员", Db.Value("select SendPerson from TF_FreightTakeBalance where BillPkid=@p0", a.Id));

                    Search(h, take, "派送中", a);
                    // For a bill out for delivery, btnTake opens the delivery sign-off dialog
                    // instead of the cash pickup dialog.
                    Form signOff = h.Click(take, "btnTake");
                    h.Set(signOff, "txtPerson", "测试收货人");
                    h.Set(signOff, "checkBox2", false);
                    h.Click(signOff, "btnSave");
                    // The message list is attached to the assertion so a refused sign-off shows
                    // why.
                    Assert.True("已提" == State(a), string.Join("|", h.Messages));
                    h.Click(signOff, "btnCancel");

                    Search(h, take, "在到达站", r);
                    // btnApply opens the original-return dialog; saving without a reason is
                    // refused first.
                    Form back = h.Click(take, "btnApply");
                    h.Click(back, "btnOK");
                    Assert.Equal("请输入原返原因", h.Messages.Last());
                    h.Set(back, "txtReason", "收货人拒收");
                    h.Click(back, "btnOK");
                    Assert.Equal("操作成功！", h.Messages.Last());
                }
                // StartsWith is used because the stored reason may carry further text after the
                // entered one.
                Assert.StartsWith("收货人拒收", Convert.ToString(Db.Value("select ApplyReason from TF_FreightReturnApply where BillPkid=@p0", r.Id)));
            }
            finally
            {
                // The return application is deleted by bill key before the bills themselves.
                Db.Exec("delete from TF_FreightReturnApply where BillPkid=@p0", r.Id);
                HubBills.Remove(a, r);
            }
        }

        [Fact]
        public void Pickup_QrPayment_UnpaidKeepsTheGoods_PaidTakesThem()
        {
            // A 100 commission makes the bill collect-on-pickup, so the QR payment has an amount
            // to charge.
            var a = Arrived("提付", 100);
            try
            {
                // Starts the payment gateway once; later calls in the same process reuse the
                // listener.
                EPay.Start();
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form take = h.Open(Ui + "FrmTakeFreight");
                    Search(h, take, "在到达站", a);
                    Form info = h.Click(take, "btnTake");
                    Form pay = h.Click(info, "btnZXFK");
                    // The payment dialog shows the order created with the gateway; its ID is
                    // needed to mark the order paid.
                    string order = h.Ui(() => FormHarness.Find(pay, "lblOrderID").Text);
                    Assert.NotEqual("", order);
                    h.Click(pay, "btnResult");
                    // Querying an unpaid order must leave the bill at the station.
                    Assert.Equal("未支付", h.Messages.Last());
                    Assert.Equal("在到达站", State(a));

                    // Marks the order paid on the gateway, as a customer paying would, then
                    // queries again.
                    EPay.SetPaid(order);
                    h.Click(pay, "btnResult");
                    Assert.Equal("支付成功", h.Ui(() => FormHarness.Find(pay, "lblPayState").Text));
                    h.Click(pay, "btnCancel");
                    // Closing the payment dialog passes the QR result back to the pickup dialog's
                    // state label.
                    Assert.Equal("扫码支付成功", h.Ui(() => FormHarness.Find(info, "lblState").Text));
                    h.Click(info, "btnCancel");
                }
                // The bill is taken only once the paid order has been confirmed.
                Assert.Equal("已提", State(a));
            }
            finally { HubBills.Remove(a); }
        }

        // ------------------------------------------------------------------ pickup statistics, uncollected / overdue goods, returned goods, drill-downs

        private static bool Shows(DataTable grid, string value)
        {
            // True when any cell of any row converts to exactly the given string; a partial match
            // does not count.
            return grid.Rows.Cast<DataRow>().Any(r => r.ItemArray.Any(v => Convert.ToString(v) == value));
        }

        private static void Dates(FormHarness h, Form f, DateTime from, DateTime to)
        {
            // The two date fields bound every date-ranged query on these screens; both are
            // inclusive days as set by the callers.
            h.Set(f, "txtSendDate1", from);
            h.Set(f, "txtSendDate2", to);
        }

        [Fact]
        public void PickupStatistics_TakenWaitingUndoneAndOverdueGoodsAreListed()
        {
            var taken = Arrived("提付", 100);
            var waiting = Arrived();
            var undone = Arrived();
            var overdue = Arrived();
            try
            {
                // Marks the first bill taken today with a paid pickup row, so it appears in the
                // taken list and not among uncollected goods.
                Db.Exec("update TF_FreightBill set State='已提' where ID=@p0", taken.Id);
                Db.Exec("update TF_FreightTakeBalance set TakeDate=now(), TakeStation='201', CommisionState='1', Cash=160 where BillPkid=@p0", taken.Id);
                // A 撤销签收 log entry at 201 is what the pickup-undo list reports for the third bill.
                Db.Exec("insert into TF_FreightDirects (BillID, OperTime, OperFullName, OperStation, DirectName, Description, OperType, IfPublic)" +
                    " values (@p0, now(), '洛阳分公司经理', '201', '撤销签收', '收货人拒收', '系统', '1')", undone.No);
                // Moves the fourth bill out of the centre 12 days ago and into the station 11 days
                // ago, past the ten-day overdue limit.
                Db.Exec("update TF_FreightTransfer set HQOutDate=date_sub(now(), interval 12 day), StationInDate=date_sub(now(), interval 11 day) where BillPkid=@p0", overdue.Id);
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form took = h.Open(Ui + "FrmTakeList");
                    h.Set(took, "txtSearchType", "明细");
                    Dates(h, took, DateTime.Today, DateTime.Today);
                    h.Click(took, "btnSearch");
                    Assert.True(Shows(h.Grid(took), taken.No), "已提统计 " + string.Join("|", h.Messages));

                    Form left = h.Open(Ui + "FrmNetLeftGood");
                    h.Set(left, "txtSearchType", "明细");
                    h.Set(left, "txtState", "在到达站");
                    Dates(h, left, DateTime.Today.AddDays(-30), DateTime.Today);
                    h.Click(left, "btnSearch");
                    DataTable leftGoods = h.Grid(left);
                    // The uncollected list must show the waiting bill and leave out the one
                    // already taken.
                    Assert.True(Shows(leftGoods, waiting.No) && !Shows(leftGoods, taken.No), "网点未提 " + string.Join("|", h.Messages));

                    Form undo = h.Open(Ui + "FrmNetLeftGoodUndo");
                    h.Set(undo, "txtSearchType", "明细查询");
                    Dates(h, undo, DateTime.Today.AddDays(-2), DateTime.Today);
                    h.Click(undo, "btnSearch");
                    Assert.True(Shows(h.Grid(undo), undone.No), "网点提货撤销 " + string.Join("|", h.Messages));

                    Form cq = h.Open(Ui + "FrmStationCQ");
                    h.Set(cq, "txtSearchType", "明细查询");
                    // A range ending only seven days back is refused by the overdue screen.
                    Dates(h, cq, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-7));
                    h.Click(cq, "btnSearch");
                    Assert.Equal("出库截止日期不能小于低于当前十天", h.Messages.Last());   // overdue means out of the centre over ten days ago
                    // A range ending ten days back passes. It covers the bill out 12 days ago and
                    // excludes the one out a day ago.
                    Dates(h, cq, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-10));
                    h.Click(cq, "btnSearch");
                    DataTable overdueGoods = h.Grid(cq);
                    Assert.True(Shows(overdueGoods, overdue.No) && !Shows(overdueGoods, waiting.No), "超期未提 " + string.Join("|", h.Messages));
                }
            }
            finally { HubBills.Remove(taken, waiting, undone, overdue); }
        }

        [Fact]
        public void ArrivalReport_DrillsDownToTheBillsOfADay_CentreStockDetailListsGoodsInTheCentre()
        {
            var a = Arrived("提付");
            var c = HubBills.Add("在郑州分拣", end: "202", carriage: 77);
            try
            {
                // Moves the station arrival to one hour past today's midnight, inside the report's
                // today-to-tomorrow range.
                Db.Exec("update TF_FreightTransfer set StationInDate=date_add(curdate(), interval 1 hour) where BillPkid=@p0", a.Id);
                using (var h = new FormHarness())
                {
                    using (h.As("ly201"))
                    {
                        Form report = h.Open(Ui + "FrmArriveReport");
                        Dates(h, report, DateTime.Today, DateTime.Today.AddDays(1));
                        h.Click(report, "btnSearch");
                        DataTable days = h.Grid(report);
                        // The report has one row per day and station; the row for station 201 is
                        // the one drilled into.
                        int row = days.Rows.IndexOf(days.Select("StationId='201'")[0]);
                        // Double-clicking the 运费合计 cell opens the bills behind that figure, which
                        // must include the arrived bill.
                        Form detail = DoubleClickCell(h, report, row, "运费合计");
                        Assert.True(Shows(h.Grid(detail), a.No));
                        h.Ui(() => detail.Close());
                    }
                    // Opened after the ly201 login scope ends, so the centre stock detail runs as
                    // the harness's default user. It must list the bill in 在郑州分拣.
                    Form stock = h.Open(Ui + "FrmStateDetailPayment");
                    Assert.True(Shows(h.Grid(stock), c.No));
                }
            }
            finally { HubBills.Remove(a, c); }
        }

        [Fact]
        public void ReturnedGoods_ListTheBillsWhoseReturnBillCameBackThroughTheCentre()
        {
            var original = HubBills.Add("原返", start: "101", end: "201");
            var back = HubBills.Add("在郑州分拣", start: "201", end: "101", carriage: 0);
            try
            {
                // BillProperty '1' marks the second bill as a return bill, and RelationBillID on
                // the original points at it.
                Db.Exec("update TF_FreightBill set BillProperty='1' where ID=@p0", back.Id);
                Db.Exec("update TF_FreightBill set RelationBillID=@p1 where ID=@p0", original.Id, back.No);
                // Hub arrival and sorting times of now put the return bill through the centre
                // today, inside the search range.
                Db.Exec("update TF_FreightTransfer set HQInDate=now(), SortingDate=now() where BillPkid=@p0", back.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmReturnList");
                    h.Set(f, "txtStationType", "0");
                    // The station picker is set through its property on the UI thread.
                    h.Ui(() => ((Zendator.LMS.UI.UserStation)FormHarness.Find(f, "txtStation")).CustomStationValue = "201");
                    Dates(h, f, DateTime.Today, DateTime.Today);
                    h.Click(f, "btnSearch");
                    DataTable returned = h.Grid(f);
                    // Both the original bill and its return bill must appear.
                    Assert.True(Shows(returned, original.No) && Shows(returned, back.No), string.Join("|", h.Messages));
                }
            }
            finally { HubBills.Remove(original, back); }
        }

        /// <summary>Double-clicks the cell of the row under the column with the caption (the handlers read the focused column).</summary>
        private static Form DoubleClickCell(FormHarness h, Form form, int row, string caption)
        {
            DataGridView cells = null;
            h.Ui(() =>
            {
                // The double-click handlers listen on the DataGridView inside winGridView1, so the
                // first such grid is used.
                cells = FormHarness.All(FormHarness.Find(form, "winGridView1")).OfType<DataGridView>().First();
                DataGridViewColumn col = cells.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == caption);
                // Setting CurrentCell focuses the column with the given caption, which the
                // handlers read to choose the detail.
                cells.CurrentCell = cells[col.Index, row];
                var r = cells.GetCellDisplayRectangle(col.Index, row, true);
                // The cursor is moved to the centre of the cell, so any position-based lookup
                // during the double-click lands on that cell.
                Cursor.Position = cells.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            });
            // Lets the focus change and cursor move be processed before the double-click is
            // raised.
            h.DoEvents();
            // OnMouseDoubleClick is protected, so it is invoked through reflection with a
            // two-click left-button event. h.Start runs it so the modal detail form it opens is
            // returned instead of blocking the test.
            Form dialog = h.Start(() => typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) }));
            h.DoEvents();
            return dialog;
        }

        // ------------------------------------------------------------------ return applications, return to the centre (沉淀库 / 返总), overdue receipts

        [Fact]
        public void ReturnApplication_TheSendingStationApplies_TheCentreAgrees()
        {
            // The bill starts at 201, so the ly201 user is its sending station and may apply to
            // return it.
            var a = HubBills.Add("在郑州分拣", start: "201", end: "101");
            try
            {
                using (var h = new FormHarness())
                {
                    using (h.As("ly201"))
                    {
                        Form list = h.Open(Ui + "FrmBackApplyConfirm");
                        Form apply = h.Click(list, "btnApply");
                        h.Set(apply, "txtBillID", a.No);
                        h.Set(apply, "txtApplyReason", "客户要求退回");
                        h.Click(apply, "btnOK");
                        // Closing the list ends the station user's session before the centre side
                        // opens the same form.
                        h.Ui(() => list.Close());
                    }
                    // A new application is stored with DealState "0", meaning not yet dealt with.
                    Assert.Equal("0", Db.Value("select DealState from TF_FreightBackApply where BillPkId=@p0", a.Id));

                    Form centre = h.Open(Ui + "FrmBackApplyConfirm");
                    // The centre user filters by the application's end station and bill number, so
                    // row 0 is this application.
                    h.Ui(() => ((Zendator.LMS.UI.UserStation)FormHarness.Find(centre, "txtEndStation")).CustomStationValue = "201");
                    h.Set(centre, "txtBillID", a.No);
                    h.Click(centre, "btnSearch");
                    h.FocusRow(centre, 0);
                    Form deal = h.Click(centre, "btnOk");
                    // Index 0 of the deal choice is selected before saving; the empty memo is
                    // refused first.
                    h.Ui(() => ((DevExpress.XtraEditors.RadioGroup)FormHarness.Find(deal, "rgDeal")).SelectedIndex = 0);
                    h.Click(deal, "btnAddMemo");
                    Assert.Equal("备注信息不能为空！", h.Messages.Last());
                    h.Set(deal, "txtMemo", "同意退回起运站");
                    h.Click(deal, "btnAddMemo");
                    Assert.Contains("处理成功", h.Messages);
                }
                // Agreeing sets DealState to "1".
                Assert.Equal("1", Db.Value("select DealState from TF_FreightBackApply where BillPkId=@p0", a.Id));
            }
            finally
            {
                // The application row is removed before the bill.
                Db.Exec("delete from TF_FreightBackApply where BillPkId=@p0", a.Id);
                HubBills.Remove(a);
            }
        }

        [Fact]
        public void ReturnToCentre_SignIn_WriteOff_PrintsTheReturnSlip()
        {
            var a = HubBills.Add("返总出库", start: "101", end: "201");
            try
            {
                // A back-to-centre row in State '0' and an open pickup row are what the screen
                // lists before sign-in.
                Db.Exec("insert into TF_FreightBackCenter (BillPkid, BackDate, BackOperator, State) values (@p0, now(), '洛阳分公司经理', '0')", a.Id);
                Db.Exec("insert into TF_FreightTakeBalance (BillPkid, CommisionState, AddTime) values (@p0, '0', now())", a.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightBackCenter");
                    h.Set(f, "txtState", "0");
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", a.No, "BILLID");
                    Form print = h.Click(f, "btnPrint");
                    // The print button must open the return slip print form; it is closed again
                    // before signing.
                    Assert.Equal("返总出库单打印", print.Text);
                    h.Ui(() => print.Close());

                    // Signing the ticked bill in moves it to 在沉淀库.
                    Form sign = h.Click(f, "btnQS");
                    h.Click(sign, "btnSave");
                    Assert.Contains("处理成功", h.Messages);
                    Assert.Equal("在沉淀库", Db.Value("select State from TF_FreightBill where ID=@p0", a.Id));

                    // Signed-in rows are listed under state "1"; the bill is searched and ticked
                    // again there for the write-off.
                    h.Set(f, "txtState", "1");
                    h.Click(f, "btnSearch");
                    HubBills.Tick(h, f, "winGridView1", a.No, "BILLID");
                    Form off = h.Click(f, "btnXZ");
                    h.Click(off, "btnSave");
                    // Write-off without a reason is refused.
                    Assert.Equal("请输入原因", h.Messages.Last());
                    h.Set(off, "txtMemo", "货物已处理");
                    h.Click(off, "btnSave");
                }
                // After write-off the bill is 返总销账 and the back-to-centre row reaches State "2".
                Assert.Equal("返总销账", Db.Value("select State from TF_FreightBill where ID=@p0", a.Id));
                Assert.Equal("2", Db.Value("select State from TF_FreightBackCenter where BillPkid=@p0", a.Id));
            }
            finally
            {
                Db.Exec("delete from TF_FreightBackCenter where BillPkid=@p0", a.Id);
                // Pre-allocation rows for the bill are deleted by key before the bill itself is
                // removed.
                Db.Exec("delete from TFin_PreAllocationData where BillPkid=@p0", a.Id);
                HubBills.Remove(a);
            }
        }

        [Fact]
        public void ReturnToCentreRequest_TheCentreAgrees()
        {
            // FrmFreightSQFZCL has no opener in the source (a list of the requests): it is opened as that list would open it
            var a = HubBills.Add("已返总", start: "101", end: "201");
            // The value returned by Db.Exec is used as the new application's ID in the form setup,
            // the assertion and the cleanup.
            long app = Db.Exec("insert into TF_FreightReturnApply (BillPkId, StartStation, EndStation, ApplyPerson, ApplyDate, ApplyReason, DealState)" +
                " values (@p0, '201', '101', '洛阳分公司-洛阳分公司经理', now(), '收货人拒收', '0')", a.Id);
            try
            {
                using (var h = new FormHarness())
                {
                    Form deal = h.Start(() =>
                    {
                        // The form reads its bill number, application ID and bill key from these
                        // properties, all given as strings.
                        var f = new Zendator.LMS.UI.FrmFreightSQFZCL { billid = a.No, AppID = app.ToString(), FID = a.Id.ToString() };
                        // InitFunction passes the portal's login user and function list, as the
                        // application does before showing a form.
                        f.InitFunction(MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo, MELNEMEX.WareHouseMis.UI.Portal.gc.FunctionDict);
                        // Shown modally over the harness main window; h.Start returns the dialog
                        // once it is up.
                        f.ShowDialog(h.Main);
                    });
                    // The form loads the stored application, so its reason shows in
                    // txtApplyReason.
                    Assert.Equal("收货人拒收", h.Ui(() => FormHarness.Find(deal, "txtApplyReason").Text));
                    h.Click(deal, "btnAddMemo");
                    Assert.Equal("备注信息不能为空！", h.Messages.Last());
                    // The deal choice is set to index 0 only after the empty-memo refusal has been
                    // checked.
                    h.Ui(() => ((DevExpress.XtraEditors.RadioGroup)FormHarness.Find(deal, "rgDeal")).SelectedIndex = 0);
                    h.Set(deal, "txtMemo", "同意返回起运站");
                    h.Click(deal, "btnAddMemo");
                }
                // Agreeing sets the application's DealState to "1".
                Assert.Equal("1", Db.Value("select DealState from TF_FreightReturnApply where ID=@p0", app));
            }
            finally
            {
                Db.Exec("delete from TF_FreightReturnApply where ID=@p0", app);
                HubBills.Remove(a);
            }
        }

        [Fact]
        public void OverdueReturnReceipts_ListTheTakenBillsWhoseReceiptIsNotBack()
        {
            var a = Arrived();
            try
            {
                // ISBackTicket '1' marks the bill as needing a return receipt, and the state is
                // changed so the receipt still counts as outstanding.
                Db.Exec("update TF_FreightBill set ISBackTicket='1', State='发往到达站' where ID=@p0", a.Id);
                // Taken eight days ago at 201 puts the bill past the receipt deadline and inside
                // the 30-day search.
                Db.Exec("update TF_FreightTakeBalance set TakeDate=date_sub(now(), interval 8 day), TakeStation='201' where BillPkid=@p0", a.Id);
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmBackTicketCQ");
                    h.Set(f, "txtSearchType", "明细查询");
                    h.Set(f, "txtSendDate1", DateTime.Today.AddDays(-30));
                    h.Set(f, "txtSendDate2", DateTime.Today);
                    h.Click(f, "btnSearch");
                    Assert.True(Shows(h.Grid(f), a.No), string.Join("|", h.Messages));
                }
            }
            finally { HubBills.Remove(a); }
        }

        // ------------------------------------------------------------------ dialogs: late trucks, undo reasons, drill-downs

        [Fact]
        public void LateTruck_TheStationReportsTheDelay_TheCentreApprovesIt()
        {
            var a = HubBills.Add("发往到达站", end: "501");
            // A truck to station 501 carrying one bill; its expected arrival is set to today at
            // 09:00.
            string truck = Trips.HQ("501", "2", "1", "京A12345", a);
            DateTime due = DateTime.Today.AddHours(9);
            try
            {
                Db.Exec("update TF_HQTruck set ExpectSignDate_Arrive=@p1 where TruckNum=@p0", truck, due);
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmArriveTruckList");
                    // No station login is used here, so the end-station filter selects 501.
                    h.Set(list, "txtEndStation", "501");
                    h.Click(list, "btnSearch");
                    DataTable trucks = h.Grid(list);
                    h.FocusRow(list, trucks.Rows.IndexOf(trucks.Select("TruckNum='" + truck + "'")[0]));
                    // 上报延迟到车 (btnDelay) is hidden in the first commit's designer: its handler is run as the button would
                    Form report = h.Start(() => list.GetType().GetMethod("btnDelay_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(list, new object[] { null, EventArgs.Empty }));
                    // Saving without a reason is refused; the hours alone are not enough.
                    h.Set(report, "txtDelayHours", "6");
                    h.Click(report, "btnOK");
                    Assert.Equal("请输入延迟原因", h.Messages.Last());
                    h.Set(report, "txtDelayApplyContent", "高速封路");
                    h.Click(report, "btnOK");
                    Assert.Equal("上报成功！", h.Messages.Last());
                    // DelayHours is converted to decimal and strings are kept, so the stored
                    // values compare equal to "上报中" and 6.
                    Assert.Equal(new object[] { "上报中", 6m }, Db.Table("select DelayStatus, DelayHours from TF_HQTruck where TruckNum=@p0", truck).Rows[0].ItemArray.Select(v => v is string ? v : (object)Convert.ToDecimal(v)));

                    Form arrive = h.Open(Ui + "HQStockTimeLimitArrive");
                    h.Set(arrive, "ddlSAddress", "501");
                    h.Click(arrive, "btnSearch");
                    DataTable rows = h.Grid(arrive);
                    // The centre's time-limit screen opens the delay dialog by double-clicking the
                    // 延迟 cell of the truck's row.
                    Form deal = DoubleClickCell(h, arrive, rows.Rows.IndexOf(rows.Select("TruckNum='" + truck + "'")[0]), "延迟");
                    Assert.StartsWith("高速封路", h.Ui(() => FormHarness.Find(deal, "txtApplyContent").Text));
                    h.Click(deal, "btnOK");
                    Assert.Equal("请输入处理意见", h.Messages.Last());
                    h.Set(deal, "txtAllowDelayRemark", "情况属实");
                    h.Click(deal, "btnOK");
                    // An approval needs a remark before it succeeds.
                    Assert.Equal("处理成功！", h.Messages.Last());
                }
                DataRow t = Db.Table("select DelayStatus, AllowDelayRemark, ExpectSignDate_Arrive from TF_HQTruck where TruckNum=@p0", truck).Rows[0];
                Assert.Equal("已核准", t["DelayStatus"]);
                Assert.StartsWith("情况属实", t["AllowDelayRemark"].ToString());
                // Approval pushes the expected arrival by the reported hours: 09:00 + 6 h = 15:00
                // today.
                Assert.Equal(due.AddHours(6), t["ExpectSignDate_Arrive"]);
                // The log must hold exactly the request and the approval, in that order.
                Assert.Equal(new[] { "申请延迟到车", "同意延迟到车" }, HubBills.Directs(a));
            }
            finally
            {
                Trips.RemoveHQ(truck);
                HubBills.Remove(a);
            }
        }

        [Fact]
        public void Delivery_SlipReprintAndUndo_RecordTheReasonAsked()
        {
            // Starting in 派送中 makes Arrived fill the courier and send time, so the slip can be
            // reprinted and undone.
            var a = Arrived("发付", state: "派送中", deliver: "送货");
            try
            {
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form take = h.Open(Ui + "FrmTakeFreight");
                    Search(h, take, "派送中", a);
                    Form reason = h.Click(take, "btnReprint");          // 您确定要补打单据吗？ answered Yes
                    // The reprint reason dialog is titled 补打原因; its memo is stored as the
                    // description of a 单据重打 event.
                    Assert.Equal("补打原因", h.Ui(() => reason.Text));
                    h.Set(reason, "txtMemo", "单据丢失");
                    h.Click(reason, "btnOK");
                    Assert.Equal("单据丢失", Db.Value("select Description from TF_FreightEvent where BillID=@p0 and DirectName='单据重打'", a.No));

                    // Searched again because the reprint reloads the grid.
                    Search(h, take, "派送中", a);
                    Form why = h.Click(take, "btnCancel");
                    h.Click(why, "btnOK");
                    // Undoing a delivery without a reason is refused.
                    Assert.Equal("请输入原因", h.Messages.Last());
                    h.Set(why, "txtMemo", "收货人不在家");
                    h.Click(why, "btnOK");
                    Assert.Equal("撤销成功！", h.Messages.Last());
                }
                Assert.Equal("在到达站", State(a));
                // The undo returns the bill to the station and logs 派送取消 with the given reason.
                Assert.Equal("收货人不在家", Db.Value("select Description from TF_FreightDirects where BillID=@p0 and DirectName='派送取消'", a.No));
            }
            finally { HubBills.Remove(a); }
        }

        [Fact]
        public void TransferOld_UndoTransferAndSameDayUndoPickup_TakeTheReasonAndTheMoneyBack()
        {
            // TestBills owns the bills it creates and removes them when disposed, so this test has
            // no finally block.
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // Two transferred bills in the older transfer mode: one to undo the transfer, one
                // to take and then undo the pickup.
                long moved = b.Transferred(carriage: 80, fee: 20, old: true);
                long taken = b.Transferred(carriage: 60, fee: 20, old: true);
                Form f = h.Open(Ui + "FrmThirdTransferFreight");
                h.Set(f, "txtState", "已中转");
                h.Set(f, "txtBillID", b.BillID(moved));
                h.Click(f, "btnSearch");
                // The transfer screen acts on checked rows, so the single result row is checked
                // before each button.
                h.CheckRow(f, 0, "winGridView1");
                Form why = h.Click(f, "btnCancel");                 // 您确定要执行撤销中转操作吗？ answered Yes
                h.Set(why, "txtMemo", "物流不收");
                h.Click(why, "btnOK");
                Assert.Contains("撤销成功！", h.Messages);
                Assert.Equal("在到达站", Db.Value("select State from TF_FreightBill where ID=@p0", moved));
                // The transfer undo logs 中转取消 with the entered reason.
                Assert.Equal("物流不收", Db.Value("select Description from TF_FreightDirects where BillID=@p0 and DirectName='中转取消'", b.BillID(moved)));

                h.Set(f, "txtBillID", b.BillID(taken));
                h.Click(f, "btnSearch");
                h.CheckRow(f, 0, "winGridView1");
                Form d = h.Click(f, "btnTake");
                h.Set(d, "txtTakeName", TestBills.Consignee);
                h.Set(d, "txtIdCard", "410300199001011234");
                h.Set(d, "txtPaymentType", "现金");
                // 40 is entered as the cash collected; the undo dialog must show it again.
                h.Set(d, "txtCash", "40");
                h.Set(d, "checkBox1", false);
                h.Click(d, "btnSave");
                Assert.Equal("已提", Db.Value("select State from TF_FreightBill where ID=@p0", taken));
                // The pickup dialog is closed before the list is searched again.
                h.Ui(() => d.Close());

                h.Set(f, "txtState", "已提");
                h.Click(f, "btnSearch");
                h.CheckRow(f, 0, "winGridView1");
                Form undo = h.Click(f, "btnCancel");                // 您确定要执行撤销收款操作吗？ answered Yes
                // The undo dialog loads the cash collected at pickup, so the money to give back is
                // shown.
                Assert.Equal("40", h.Ui(() => FormHarness.Find(undo, "txtCash").Text));
                h.Click(undo, "btnOK");
                Assert.Equal("请输入撤销原因", h.Messages.Last());
                h.Set(undo, "txtMemo", "收货人拒付");
                h.Click(undo, "btnOK");
                Assert.Contains("撤销成功！", h.Messages);
                Assert.Equal("在到达站", Db.Value("select State from TF_FreightBill where ID=@p0", taken));   // 201 is not an outside station
                // Undoing clears TakeDate on the pickup row, leaving it open again.
                Assert.Equal(DBNull.Value, Db.Value("select TakeDate from TF_FreightTakeBalance where BillPkid=@p0", taken));
                Assert.Equal("收货人拒付", Db.Value("select Description from TF_FreightDirects where BillID=@p0 and DirectName='撤销签收'", b.BillID(taken)));
            }
        }

        /// <summary>At an outside station (IsOutSide) a same-day undo of the pickup of a bill sent on to its sub-city puts it back
        /// to 已中转, also when the bill has no fee-back row.</summary>
        [Fact]
        public void TransferOld_SameDayUndoPickupAtAnOutsideStation_WithoutFeeBack()
        {
            // Saves the station's current IsOutSide value so the finally below can put it back.
            object outSide = Db.Value("select IsOutSide from TM_CityList where StationID='201'");
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                long taken = b.Transferred(carriage: 60, fee: 20, old: true);
                Form f = h.Open(Ui + "FrmThirdTransferFreight");
                h.Set(f, "txtState", "已中转");
                h.Set(f, "txtBillID", b.BillID(taken));
                h.Click(f, "btnSearch");
                h.CheckRow(f, 0, "winGridView1");
                Form d = h.Click(f, "btnTake");
                h.Set(d, "txtTakeName", TestBills.Consignee);
                h.Set(d, "txtIdCard", "410300199001011234");
                h.Set(d, "txtPaymentType", "现金");
                h.Set(d, "txtCash", "40");
                h.Set(d, "checkBox1", false);
                h.Click(d, "btnSave");
                h.Ui(() => d.Close());
                // Gives the bill a sub-city and removes its fee-back row, the two conditions this
                // test targets.
                Db.Exec("update TF_FreightBill set SubCity='伊川县' where ID=@p0", taken);
                Db.Exec("delete from TFin_ThirdFeeBack where BillPkid=@p0", taken);
                try
                {
                    // The flag is changed just for the undo; the finally restores it even if the
                    // undo throws.
                    Db.Exec("update TM_CityList set IsOutSide='1' where StationID='201'");
                    h.Set(f, "txtState", "已提");
                    h.Click(f, "btnSearch");
                    h.CheckRow(f, 0, "winGridView1");
                    Form undo = h.Click(f, "btnCancel");                // 您确定要执行撤销收款操作吗？ answered Yes
                    h.Set(undo, "txtMemo", "收货人拒付");
                    h.Click(undo, "btnOK");
                    Assert.Contains("撤销成功！", h.Messages);
                }
                finally { Db.Exec("update TM_CityList set IsOutSide=@p0 where StationID='201'", outSide); }
                // At an outside station the undo puts the bill back to 已中转 rather than 在到达站.
                Assert.Equal("已中转", Db.Value("select State from TF_FreightBill where ID=@p0", taken));
            }
        }

        [Fact]
        public void CodDueDateDelay_RefusesAPastDateAndAnEmptyReason()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                long id = b.Add("在到达站", cod: 500);
                // ifnull gives a fixed fallback, so a bill without a due date still compares equal
                // before and after.
                DateTime due = Convert.ToDateTime(Db.Value("select ifnull(ExpectTransTakeDate, '2000-01-01') from TF_FreightTakeBalance where BillPkid=@p0", id));
                Form f = h.Open(Ui + "FrmStationZZHCQ");
                h.Set(f, "txtStation", "201");
                h.Set(f, "txtBillID", b.BillID(id));
                h.Click(f, "btnSearch");
                h.CheckRow(f, 0, "winGridView1");
                Form d = h.Click(f, "btnDelayOut");
                h.Set(d, "txtDate", DateTime.Today.AddDays(-1));
                h.Set(d, "txtMemo", "客户外出");
                h.Click(d, "btnOK");
                // A due date earlier than today is refused first, before the reason is checked.
                Assert.Equal("应核销日期不能早于今天", h.Messages.Last());
                h.Set(d, "txtDate", DateTime.Today.AddDays(3));
                h.Set(d, "txtMemo", "");
                h.Click(d, "btnOK");
                // With a valid date, an empty reason is refused.
                Assert.Equal("请输入延期原因", h.Messages.Last());
                h.Click(d, "btnCancel");
                // Cancelling after both refusals must leave the due date unchanged.
                Assert.Equal(due, Convert.ToDateTime(Db.Value("select ifnull(ExpectTransTakeDate, '2000-01-01') from TF_FreightTakeBalance where BillPkid=@p0", id)));
            }
        }

        [Fact]
        public void SummaryRows_OpenTheirDetail_PickupPaymentsVoidedBillsAndUnreturnedYellowSlips()
        {
            var taken = Arrived("提付", 100);
            var voided = HubBills.Add("作废", start: "201", end: "101", carriage: 600);
            var paid = HubBills.Add("已提", start: "201", end: "101", commision: 700);
            // Three days back at 10:00 is the day the voided and yellow-slip rows are dated, and
            // the range those screens search.
            DateTime day = DateTime.Today.AddDays(-3).AddHours(10);
            try
            {
                // The taken bill gets the same paid pickup row as in the statistics test, so it
                // counts in today's summary.
                Db.Exec("update TF_FreightBill set State='已提' where ID=@p0", taken.Id);
                Db.Exec("update TF_FreightTakeBalance set TakeDate=now(), TakeStation='201', CommisionState='1', Cash=160 where BillPkid=@p0", taken.Id);
                // A negative −600 pre-allocation row of type ZFDY dated on that day is what the
                // voided-bills list sums.
                Db.Exec("insert into TFin_PreAllocationData (BillID, BillPkid, StartStation, EndStation, Carriage, Payment, S_YSDate, RedWordType, IsValid) values (@p0, @p1, '201', '101', -600, '提付', @p2, 'ZFDY', '1')",
                    voided.No, voided.Id, day);
                // A card download row with 700 split into 697.9 and 2.1, signed but with HPState
                // 'N', counts as an unreturned slip.
                Db.Exec("insert into TFin_SCardDownloadDetail (BillPkid, OldCommision, TCommison, TPoundage, SignState, HPState, DownPerson, DownDate, StartStation, PutStation) values (@p0, 700, 697.9, 2.1, 'Y', 'N', '洛阳分公司经理', @p1, '201', '201')",
                    paid.Id, day);
                using (var h = new FormHarness())
                using (h.As("ly201"))
                {
                    Form took = h.Open(Ui + "FrmTakeList");
                    h.Set(took, "txtSearchType", "汇总");
                    Dates(h, took, DateTime.Today, DateTime.Today);
                    h.Click(took, "btnSearch");
                    DataTable sums = h.Grid(took);
                    // The summary has one row per end station; 201's row is drilled into.
                    DataRow ours = sums.Select("EndStation='201'")[0];
                    Form tf = DoubleClickCell(h, took, sums.Rows.IndexOf(ours), "提付");
                    DataTable tfRows = h.Grid(tf);
                    Assert.True(Shows(tfRows, taken.No), "提付明细 " + string.Join("|", h.Messages));
                    // The detail's carriage values must add up to the summary's SumTF, so the
                    // drill-down lists the same bills as the total.
                    Assert.Equal(Convert.ToDecimal(ours["SumTF"]), tfRows.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Carriage"])));
                    h.Ui(() => tf.Close());

                    Form zf = h.Open(Ui + "FrmZFList");
                    Dates(h, zf, day, day);
                    h.Click(zf, "btnSearch");
                    DataTable stations = h.Grid(zf);
                    // The voided list groups by start station; the 作废运费 cell of 201's row opens
                    // the voided bills.
                    Form zfd = DoubleClickCell(h, zf, stations.Rows.IndexOf(stations.Select("StartStation='201'")[0]), "作废运费");
                    DataTable zfRows = h.Grid(zfd);
                    Assert.True(Shows(zfRows, voided.No), "作废明细 " + string.Join("|", h.Messages));
                    h.Ui(() => zfd.Close());

                    Form yellow = h.Open(Ui + "FrmYellowState");
                    // The yellow-slip screen takes plain dates, so the time of day is dropped.
                    Dates(h, yellow, day.Date, day.Date);
                    h.Click(yellow, "btnSearch");
                    DataTable slips = h.Grid(yellow);
                    Form yd = DoubleClickCell(h, yellow, slips.Rows.IndexOf(slips.Select("StartStation='201'")[0]), "未回收金额");
                    // Single throws unless exactly one detail row has this bill's number.
                    DataRow slip = h.Grid(yd).Rows.Cast<DataRow>().Single(r => Convert.ToString(r["BillID"]) == paid.No);
                    // The detail shows the original 700 commission, not the amount net of the 2.1
                    // fee.
                    Assert.Equal(700m, Convert.ToDecimal(slip["OldCommision"]));
                    h.Ui(() => yd.Close());
                }
            }
            finally
            {
                // The card download row is deleted before the bills.
                Db.Exec("delete from TFin_SCardDownloadDetail where BillPkid=@p0", paid.Id);
                HubBills.Remove(taken, voided, paid);
            }
        }
    }

    /// <summary>The notice service stand-in (stubs/NoticeService), hosted in the test process on the SmsURL of tests/App.config.</summary>
    internal static class Notice
    {
        public static void Start()
        {
            // The service address and port come from the SmsURL app setting.
            var uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["SmsURL"]);
            // A successful connection means something already listens there, so nothing is
            // started. A refused connection starts the service on the address's scheme, host and
            // port.
            try { using (var c = new System.Net.Sockets.TcpClient(uri.Host, uri.Port)) { } }
            catch (System.Net.Sockets.SocketException) { NoticeService.Program.Start(uri.GetLeftPart(UriPartial.Authority) + "/"); }
        }

    }

    /// <summary>The payment gateway stand-in (stubs/EPayGateway) hosted in the test process on the EPayURL of tests/App.config
    /// (a port run.sh does not use); SetPaid marks an order paid, as a customer paying.</summary>
    internal static class EPay
    {
        /// <summary>
        /// Held for the whole test process, so the gateway is started at most once.
        /// </summary>
        private static System.Net.HttpListener listener;

        public static void Start()
        {
            // The lock with the null check ensures that tests calling Start at the same time
            // create a single listener.
            lock (typeof(EPay))
                if (listener == null)
                    listener = EPayGateway.Program.Start(new Uri(System.Configuration.ConfigurationManager.AppSettings["EPayURL"]).GetLeftPart(UriPartial.Authority) + "/");
        }

        public static void SetPaid(string order, string payMode = "微信")
        {
            // Status "1" marks the order paid with the given pay mode; the next btnResult query
            // then reports success.
            EPayGateway.Program.SetStatus(order, "1", payMode);
        }
    }
}
