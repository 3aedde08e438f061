/*
 * Drives the logistics client's staff, fee, oil-card, ticket and stock screens end to end, the way
 * a user would. Each xUnit test opens a form through FormHarness, fills its controls, clicks
 * buttons, and compares the last recorded message. It then checks the database rows with SQL and
 * the refreshed grid. Tests seed their own rows under keys from Db.Uid and delete them in a
 * finally block, so a failed assertion still cleans up. AddStationTruck and DriverSalary are
 * shared set-up helpers. The G002 crew row and the 0#柴油 price are shared rows that their tests put
 * back afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// Members, staff, loading fees and pay, oil cards and tickets, each opened from the menu (or its list screen)
    /// and run on rows the test adds (removed afterwards); admin works at the head office 900 of the sorting centre 800.
    /// </summary>
    public class JobsStaffTests
    {
        /// <summary>
        /// Namespace prefix joined to a form class name to build the full type name each test
        /// passes to h.Open, for example Ui + "FrmTicket" gives "Zendator.LMS.UI.FrmTicket"; the
        /// popup test hands the same joined name to FrmMain.FindFormType.
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";
        /// <summary>
        /// An ID card number the member, worker and employee dialogs accept. The member and worker
        /// tests type a malformed number first, see the format refusal, and then switch to this
        /// value.
        /// </summary>
        private const string ValidIdCard = "410100199001010036";

        private static string Today(int days = 0)
        {
            // Formats today's date moved by the given number of days as yyyy-MM-dd, so Today(-1)
            // gives yesterday and Today() gives today.
            return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");
        }

        // ---------------------------------------------------------------- members, city members, station customers

        [Fact]
        public void MemberS_NewMemberGetsTheLowestLevel_BadIdCardAndTakenCodeRefused()
        {
            // The same generated id serves as the member code, feeds the phone number below, and
            // is the key the finally block deletes by.
            string id = Db.Uid("M");
            using (var h = new FormHarness())
            {
                try
                {
                    // The list form stays open for the whole test; btnAddNew on it hands back the
                    // edit dialog d, and the grid of f is read again at the end to see the new
                    // row.
                    Form f = h.Open(Ui + "FrmMemberSList");
                    Form d = h.Click(f, "btnAddNew");
                    // M0001 is a member code already present in the data, so the second OK click
                    // below is refused as a duplicate before the unique id is typed.
                    h.Set(d, "txtMemberID", "M0001");
                    h.Set(d, "txtMemberName", "测试会员");
                    h.Set(d, "txtIDCard", "410100199001010031");
                    // Builds an 11-character phone number from the id. With an id of M12345, the
                    // first character is dropped, giving "139" + "12345" + "00000000" =
                    // "1391234500000000", which is cut to "13912345000".
                    h.Set(d, "txtTel", ("139" + id.Substring(1) + "00000000").Substring(0, 11));
                    h.Set(d, "txtBankName", "中国工商银行");
                    h.Set(d, "txtBankCard", "6222000000009999");
                    h.Set(d, "txtCardName", "测试会员");
                    h.Click(d, "btnOK");
                    // The first OK is refused on the ID card even though the code is also taken,
                    // so the format check runs before the duplicate-code check.
                    Assert.Equal("身份证号格式不正确！", h.Messages.Last());
                    h.Set(d, "txtIDCard", ValidIdCard);
                    h.Click(d, "btnOK");
                    // The dialog stays open after a refusal, which is why the test keeps typing
                    // into the same d.
                    Assert.Equal("指定的【会员编码】已经存在，不能重复添加，请修改", h.Messages.Last());
                    h.Set(d, "txtMemberID", id);
                    h.Click(d, "btnOK");

                    // Rows[0] throws if no row was saved, so a missing insert fails here rather
                    // than in the compare.
                    DataRow m = Db.Table("select LevelCode, IsValid, TransType, BankCard from TC_MemberS where MemberID=@p0", id).Rows[0];
                    // Compared in the order of the select list: level "01" is the one a new member
                    // is given, valid flag "1", TransType "0" and the typed bank card. All four
                    // are compared as text.
                    Assert.Equal(new object[] { "01", "1", "0", "6222000000009999" }, m.ItemArray);
                    // The list grid must show exactly one row for the new member after the dialog
                    // closes, so the list is refreshed on save.
                    Assert.Single(h.Grid(f).Select("MemberID='" + id + "'"));
                }
                finally
                {
                    // Runs whether or not an assertion failed, so the member row never outlives
                    // the test.
                    Db.Exec("delete from TC_MemberS where MemberID=@p0", id);
                }
            }
        }

        [Fact]
        public void CityMember_NewRestrictsTheMemberToTheStation_MemberAlreadyRestrictedRefused()
        {
            string id = Db.Uid("M");
            using (var h = new FormHarness())
            {
                try
                {
                    // The city-member list has the same add flow as the member list: add dialog,
                    // duplicate refusal, then save.
                    Form f = h.Open(Ui + "FrmCityMemberList");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtStationID", "102");
                    // M0001 is already restricted to a station, so this first attempt must be
                    // refused with the duplicate-member message.
                    h.Set(d, "txtMembersID", "M0001");
                    h.Click(d, "btnOK");
                    Assert.Equal("指定的【会员号】已经存在，不能重复添加，请修改", h.Messages.Last());
                    h.Set(d, "txtMembersID", id);
                    h.Click(d, "btnOK");

                    // Station 102 is the one typed in. OperName is filled by the screen with the
                    // login user's name, since the test never types it.
                    Assert.Equal(new object[] { "102", "1", "系统管理员" }, Db.Table("select StationID, IsValid, OperName from TM_CityMember where MembersID=@p0", id).Rows[0].ItemArray);
                    Assert.Single(h.Grid(f).Select("MembersID='" + id + "'"));
                }
                finally
                {
                    // Deletes by the generated member id, which only this test used.
                    Db.Exec("delete from TM_CityMember where MembersID=@p0", id);
                }
            }
        }

        [Fact]
        public void CityCustomer_NewCustomerOfTheLoginStation_TakenCodeRefused()
        {
            string code = Db.Uid("C");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmCityCustomerList");
                    Form d = h.Click(f, "btnAddNew");
                    // C001 is an existing customer code, so the save is refused until the unique
                    // code replaces it.
                    h.Set(d, "txtCustomerCode", "C001");
                    h.Set(d, "txtCustomerName", "测试客户" + code);
                    h.Click(d, "btnOK");
                    Assert.Equal("指定的【客户编码】已经存在，不能重复添加，请修改", h.Messages.Last());
                    h.Set(d, "txtCustomerCode", code);
                    h.Click(d, "btnOK");

                    // No station is typed in the dialog. The saved StationId 900 therefore comes
                    // from the login, and the test name relies on exactly that.
                    Assert.Equal("900", Db.Value("select StationId from TM_CityCustomer where CustomerCode=@p0", code));
                    Assert.Single(h.Grid(f).Select("CustomerCode='" + code + "'"));
                }
                finally
                {
                    // Removes only the customer with this test's generated code.
                    Db.Exec("delete from TM_CityCustomer where CustomerCode=@p0", code);
                }
            }
        }

        // ---------------------------------------------------------------- staff, employees, crews

        [Fact]
        public void WorkerInfo_NewStaffGetsTheStationNumber_BadIdCardRefused()
        {
            // The generated name is both the worker name typed in and the key used to find and
            // delete the row.
            string name = Db.Uid("员工");
            using (var h = new FormHarness())
            {
                try
                {
                    // Computes the expected worker number before the save: "900" followed by the
                    // current row count plus one, padded to three digits. With 41 rows the
                    // expectation is "900042". The count must be taken before btnOK adds a row;
                    // with 999 rows or more PadLeft does not shorten, giving "9001000".
                    string number = "900" + (Convert.ToInt64(Db.Value("select count(*) from TC_WorkerInfo")) + 1).ToString().PadLeft(3, '0');
                    Form f = h.Open(Ui + "FrmWorkerInfoList");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtWorkerName", name);
                    h.Set(d, "txtTel", "13900000001");
                    // A three-digit ID card fails the format check, and the same dialog is reused
                    // once the valid number is typed.
                    h.Set(d, "txtIDCard", "123");
                    h.Click(d, "btnOK");
                    Assert.Equal("身份证号格式不正确！", h.Messages.Last());
                    h.Set(d, "txtIDCard", ValidIdCard);
                    h.Click(d, "btnOK");

                    // Expects the computed number, station 900, state "1" and the login user as
                    // AddName, in select-list order.
                    Assert.Equal(new object[] { number, "900", "1", "系统管理员" }, Db.Table("select WorkerNumber, StationID, State, AddName from TC_WorkerInfo where WorkerName=@p0", name).Rows[0].ItemArray);
                    Assert.Single(h.Grid(f).Select("WorkerName='" + name + "'"));
                }
                finally
                {
                    // Cleanup by the generated worker name.
                    Db.Exec("delete from TC_WorkerInfo where WorkerName=@p0", name);
                }
            }
        }

        [Fact]
        public void Employee_NewNeedsASubClass_SavedUnderItsClassAndCrew()
        {
            string name = Db.Uid("员工");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmEmployeeList");
                    // With no employee sub-class chosen on the list, btnAddNew only shows the
                    // message checked next; no dialog is used from this click.
                    h.Click(f, "btnAddNew");
                    Assert.Equal("请先选择员工类别（小类）", h.Messages.Last());
                    // Choosing sub-class 201 on the list form is what lets the second btnAddNew
                    // open the dialog.
                    h.Set(f, "txtClassID", "201");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtEmployeeName", name);
                    h.Set(d, "txtIDCard", ValidIdCard);
                    // Date controls take DateTime values here, while the text boxes take strings.
                    h.Set(d, "txtIDExpireDate", DateTime.Today.AddYears(5));
                    h.Set(d, "txtSex", "男");
                    h.Set(d, "txtBelongOU", "G002");
                    h.Set(d, "txtStatus", "在职");
                    h.Set(d, "txtEntryDate", DateTime.Today);
                    h.Click(d, "btnOK");

                    // TopClass 2 is stored next to the chosen ClassID 201 without being typed, so
                    // the screen derives it from the sub-class. Both are compared as integers, and
                    // BelongOU and Status as the typed text.
                    Assert.Equal(new object[] { 2, 201, "G002", "在职" }, Db.Table("select TopClass, ClassID, BelongOU, Status from TO_Employee where EmployeeName=@p0", name).Rows[0].ItemArray);
                    Assert.Single(h.Grid(f).Select("EmployeeName='" + name + "'"));
                }
                finally
                {
                    // Deletes the employee found by the generated name.
                    Db.Exec("delete from TO_Employee where EmployeeName=@p0", name);
                }
            }
        }

        [Fact]
        public void Workgroup_EditSaves_DisablingACrewStationsUseRefused()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmWorkgroupList");
                    // Focuses the row of crew G002, which a station uses, so that disabling it can
                    // be refused.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "GroupCode='G002'"));
                    Form d = h.Click(f, "btnEdit");
                    // Unticking the valid box on a crew that a station still uses must be refused
                    // with the message below.
                    h.Set(d, "cheIsValid", false);
                    h.Click(d, "btnOK");
                    Assert.Equal("有网点正在使用该班组，无法禁用", h.Messages.Last());
                    // The refusal leaves the dialog open, so the box is ticked again and a memo
                    // added before the second OK, which must save.
                    h.Set(d, "cheIsValid", true);
                    h.Set(d, "txtMemo", "夜班");
                    h.Click(d, "btnOK");

                    // Reads the shared G002 row back: still valid and carrying the new memo.
                    Assert.Equal(new object[] { "1", "夜班" }, Db.Table("select IsValid, Memo from TT_Workgroup where GroupCode='G002'").Rows[0].ItemArray);
                    // The list grid is refreshed on save, so its G002 row shows the new memo as
                    // well.
                    Assert.Equal("夜班", h.Grid(f).Select("GroupCode='G002'")[0]["Memo"]);
                }
                finally
                {
                    // G002 is shared with other tests, so the finally block puts it back to valid
                    // with an empty memo instead of deleting it.
                    Db.Exec("update TT_Workgroup set Memo='', IsValid='1' where GroupCode='G002'");
                }
            }
        }

        // ---------------------------------------------------------------- loading fees and pay

        /// <summary>A signed station truck (101 -> centre) paid in cash, unloading fee 40, nothing paid out or audited yet.</summary>
        private static long AddStationTruck(string truckNum, string sendStation = "101", decimal bgxcf = 0)
        {
            // Inserts one station truck with fixed figures the tests below check against: unload
            // fee 40 (FactUnloadFee and FactUnloadFee2), driver commission 16, and driver-fee,
            // unload-fee and pay-out states all "0". LDate is one day back and SignDate two hours
            // back, so the truck falls inside every date window these tests set. The return value
            // is used as the truck row's ID in the SecHQ test's cleanup.
            return Db.Exec("insert into TF_StationTruck (TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, BalanceType, IsSend, IsSign, SignDate," +
                " WorkgroupID, FactUnloadFee, FactUnloadFee2, WorkerNum, WorkerCode, WorkersName, DriverRoyalty, FeeTotal, SignCarriage, DriverFeeState, UnloadFeeState," +
                " LingKuanState, IsPayCash, SumSWCarriage, SignWeight, SignBulk, BGXCF) values (@p0, @p1, '800', now() - interval 1 day, '豫C23456', 'D001', '扣网点', '2', '1'," +
                " now() - interval 2 hour, 'G002', 40, 40, 1, 'W003', '陈组长', 16, 100, 100, '0', '0', '0', '1', 0, 20, 0.2, @p2)", truckNum, sendStation, bgxcf);
        }

        [Fact]
        public void FaXianJin_PutPaysTheTicked_TruckMarkedAndPayBillWritten_PaidTruckRefused()
        {
            string truck = Db.Uid("ZX");
            // The truck leaves from station 101 with no BGXCF amount, so it is a plain
            // unloading-fee truck.
            AddStationTruck(truck);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmFaXianJinCarList");
                    // The fee type 卸车费 selects unloading fees, which is the 40 seeded by
                    // AddStationTruck.
                    h.Set(f, "txtType", "卸车费");
                    h.Set(f, "txtTruckNum", truck);   // 未领款: the scanned/typed truck joins the list
                    h.Click(f, "btnSearch");
                    // Ticks the check box of the truck's row. btnPut works on ticked rows, not on
                    // the focused row.
                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'"));
                    Form d = h.Click(f, "btnPut");
                    h.Set(d, "txtLingKuanRen", "陈组长");
                    // Pays out the ticked truck to the receiver typed in txtLingKuanRen.
                    h.Click(d, "btnOK");
                    Assert.Equal("操作成功！", h.Messages.Last());

                    DataRow t = Db.Table("select LingKuanState, LingKuanRen, FaKuanRen, PayBillCode from TF_StationTruck where TruckNum=@p0", truck).Rows[0];
                    // Only the first three columns are compared, because PayBillCode is generated
                    // by the screen and is used just below to find the bill.
                    Assert.Equal(new object[] { "1", "陈组长", "系统管理员" }, new[] { t[0], t[1], t[2] });
                    DataRow bill = Db.Table("select LoadFeeMoney, Status, Memo from tfin_LoadFeePayBill where PayBillCode=@p0", t["PayBillCode"]).Rows[0];
                    // The bill carries the truck's fee of 40, status "0", and the truck number as
                    // its memo. The finally block relies on that memo, since the bill code is not
                    // known in advance.
                    Assert.Equal(new object[] { 40m, "0", truck }, bill.ItemArray);

                    // Switches the list to paid trucks so the truck paid above can be ticked
                    // again.
                    h.Set(f, "txtLingKuanState", "1");
                    h.Click(f, "btnSearch");
                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'"));
                    // A second pay-out of the same truck opens no dialog; only the refusal naming
                    // the truck is shown.
                    Assert.Null(h.Click(f, "btnPut"));
                    Assert.Equal("车次号" + truck + "已领款，不能进行操作", h.Messages.Last());
                }
                finally
                {
                    // The pay bill is removed by its memo, the truck number, before the truck
                    // itself is removed.
                    Db.Exec("delete from tfin_LoadFeePayBill where Memo=@p0", truck);
                    Db.Exec("delete from TF_StationTruck where TruckNum=@p0", truck);
                }
            }
        }

        [Fact]
        public void FaXianJinPayBill_AuditReviewsTheTicked_ReviewedBillRefused()
        {
            string code = Db.Uid("PB");
            // Seeds a bill of 45 in status "0", the state a fresh bill has after a pay-out, paid
            // one hour ago so it falls inside the -1..+1 day window below. The generated code is
            // both PayBillCode and Memo.
            Db.Exec("insert into tfin_LoadFeePayBill (PayBillCode, LoadFeeMoney, FackLoadFeeMoney, FaKuanDate, FaKuanRen, Status, Memo) values (@p0, 45, 45, now() - interval 1 hour, '系统管理员', '0', @p0)", code);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmFaXianJinPayBIllList");
                    h.Set(f, "txtLDate1", DateTime.Today.AddDays(-1));
                    h.Set(f, "txtLDate2", DateTime.Today.AddDays(1));
                    // Clears the pay-state filter so that the date window alone decides which
                    // bills are listed.
                    h.Set(f, "txtLingKuanState", "");
                    h.Click(f, "btnSearch");
                    // Audit works on ticked rows, like the pay-out above.
                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "PayBillCode='" + code + "'"));
                    Form d = h.Click(f, "btnAudit");
                    h.Set(d, "txtFHRen", "复核员");
                    h.Click(d, "btnOK");
                    // A reviewed bill moves to status "1" and records the reviewer typed in
                    // txtFHRen.
                    Assert.Equal("复核成功！", h.Messages.Last());
                    Assert.Equal(new object[] { "1", "复核员" }, Db.Table("select Status, FuHeRen from tfin_LoadFeePayBill where PayBillCode=@p0", code).Rows[0].ItemArray);

                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "PayBillCode='" + code + "'"));
                    // The same bill ticked again opens no audit dialog, because status "1" is no
                    // longer reviewable.
                    Assert.Null(h.Click(f, "btnAudit"));
                    Assert.Equal("付款单" + code + "不能进行复核操作", h.Messages.Last());
                    h.AdvanceSearch(f, "付款单号", code);
                    // The advanced search on 付款单号 must narrow the grid to exactly this one bill.
                    Assert.Equal(new object[] { code }, h.Grid(f).Rows.Cast<DataRow>().Select(x => x["PayBillCode"]).ToArray());
                }
                finally
                {
                    Db.Exec("delete from tfin_LoadFeePayBill where PayBillCode=@p0", code);
                }
            }
        }

        [Fact]
        public void BGXCF_PutConfirmsTheTickedBaigouTrucks_SumShown_NoneTickedRefused()
        {
            string truck = Db.Uid("ZX");
            // Station 312002 with a BGXCF of 35 gives the truck the amount this screen pays out
            // and sums.
            AddStationTruck(truck, "312002", 35);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmBGXCFList");
                    // This screen's date boxes take text with minutes, unlike the DateTime values
                    // set on other screens.
                    h.Set(f, "txtLDate1", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    h.Set(f, "txtLDate2", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm"));
                    h.Click(f, "btnSearch");
                    // Clicking before any row is ticked is refused, and the click's return value
                    // is ignored.
                    h.Click(f, "btnAudit");
                    Assert.Equal("没有选择记录，不能进行操作", h.Messages.Last());
                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'"));
                    Form d = h.Click(f, "btnAudit");
                    // One ticked truck with a BGXCF of 35 gives a count of "1" and a sum of
                    // "35.00" in the confirm dialog.
                    Assert.Equal(new[] { "1", "35.00" }, h.Ui(() => new[] { FormHarness.Find(d, "lblCount").Text, FormHarness.Find(d, "lblSum").Text }));
                    h.Click(d, "btnOK");
                    // The success message counts the trucks paid out, here 1.
                    Assert.Equal("发放成功1车次", h.Messages.Last());
                    // The put is recorded on the truck as the login user in BGXCFPutOper, with
                    // BGXCFPutDate set; the where clause makes a null date return no value.
                    Assert.Equal("系统管理员", Db.Value("select BGXCFPutOper from TF_StationTruck where TruckNum=@p0 and BGXCFPutDate is not null", truck));
                    // A truck once paid out drops off the list after the screen refreshes.
                    Assert.Empty(h.Grid(f).Select("TruckNum='" + truck + "'"));
                }
                finally
                {
                    Db.Exec("delete from TF_StationTruck where TruckNum=@p0", truck);
                }
            }
        }

        /// <summary>Opens 司机提成统计 and lists the last two days' station trucks.</summary>
        private static Form DriverSalary(FormHarness h)
        {
            Form f = h.Open(Ui + "FrmDriverSalary");
            // The window runs from two days back to today, which covers the truck's LDate of one
            // day back.
            h.Set(f, "txtDate1", DateTime.Today.AddDays(-2));
            h.Set(f, "txtDate2", DateTime.Today);
            h.Click(f, "btnSearch");
            return f;
        }

        [Fact]
        public void DriverSalary_AuditCountsTheCommission_AuditedRunRefused()
        {
            string truck = Db.Uid("ZX");
            AddStationTruck(truck);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = DriverSalary(h);
                    // Row index of the new truck in the detail listing. It is reused after the
                    // summary round trip below, which assumes the detail search lists rows in the
                    // same order again.
                    int row = FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'");
                    Assert.Equal(0m, Convert.ToDecimal(h.Grid(f).Rows[row]["DriverRoyalty"]));   // not audited: no commission yet
                    // Sums the commission of every D001 row in the detail, the test truck and any
                    // other D001 trucks. The summary for D001 must give the same total.
                    decimal shown = h.Grid(f).Select("Driver='D001'").Sum(x => Convert.ToDecimal(x["DriverRoyalty"]));
                    h.Set(f, "txtSearchType", "汇总查询");   // the summary sums the commission as the detail shows it
                    h.Click(f, "btnSearch");
                    Assert.Equal(shown, h.Grid(f).Select("Driver='D001'").Sum(x => Convert.ToDecimal(x["DriverRoyalty"])));
                    h.Set(f, "txtSearchType", "明细查询");
                    h.Click(f, "btnSearch");
                    // Focuses the truck's row using the index taken before switching to the
                    // summary and back.
                    h.FocusRow(f, row);
                    h.Click(f, "btnAudit");
                    Assert.Equal("审核成功！", h.Messages.Last());
                    Assert.Equal(new object[] { "1", "系统管理员" }, Db.Table("select DriverFeeState, DriverFeeAuditer from TF_StationTruck where TruckNum=@p0", truck).Rows[0].ItemArray);
                    // Looks the row up again, because the audit refreshes the grid.
                    row = FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'");
                    // After the audit, the commission shown is the 16 seeded in DriverRoyalty.
                    Assert.Equal(16m, Convert.ToDecimal(h.Grid(f).Rows[row]["DriverRoyalty"]));

                    h.FocusRow(f, row);
                    h.Click(f, "btnAudit");
                    // A second audit on a truck whose DriverFeeState is already "1" is refused
                    // with this message.
                    Assert.Equal("该记录不需要审核!", h.Messages.Last());
                    h.AdvanceSearch(f, "所属分拣中心", "800");   // the truck's sorting centre, a column also of the driver list joined in
                    Assert.Single(h.Grid(f).Select("TruckNum='" + truck + "'"));
                }
                finally
                {
                    // Removes the seeded truck; the audit wrote only to that row.
                    Db.Exec("delete from TF_StationTruck where TruckNum=@p0", truck);
                }
            }
        }

        [Fact]
        public void UnLoadFeeState_AuditCountsTheUnloadingFee_StationSummarySumsIt()
        {
            string truck = Db.Uid("ZX");
            // Station 301 gives the truck its own row in the station summary, keyed by
            // StartStation.
            AddStationTruck(truck, "301");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmUnLoadFeeState");
                    h.Set(f, "txtType", "卸车");
                    // The window from yesterday to tomorrow takes in the truck dated yesterday.
                    h.Set(f, "txtDate1", DateTime.Today.AddDays(-1));
                    h.Set(f, "txtDate2", DateTime.Today.AddDays(1));
                    h.Set(f, "txtSearchType", "网点汇总");
                    h.Click(f, "btnSearch");
                    Assert.Equal(0m, Convert.ToDecimal(h.Grid(f).Select("StartStation='301'")[0]["FactFee"]));   // not audited: not summed either
                    h.Set(f, "txtSearchType", "明细查询");
                    h.Click(f, "btnSearch");
                    int row = FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'");
                    // In the detail the truck is listed, but its FactFee stays 0 until it is
                    // audited.
                    Assert.Equal(0m, Convert.ToDecimal(h.Grid(f).Rows[row]["FactFee"]));   // counted once audited
                    h.FocusRow(f, row);
                    h.Click(f, "btnAudit");
                    Assert.Equal("审核成功！", h.Messages.Last());
                    Assert.Equal("1", Db.Value("select UnloadFeeState from TF_StationTruck where TruckNum=@p0", truck));
                    // After the audit, the row's FactFee becomes the seeded unloading fee of 40.
                    Assert.Equal(40m, Convert.ToDecimal(h.Grid(f).Select("TruckNum='" + truck + "'")[0]["FactFee"]));

                    h.Set(f, "txtSearchType", "网点汇总");
                    h.Click(f, "btnSearch");
                    // The station summary for 301 rises from 0 to 40, which assumes no other
                    // audited 301 truck falls in the window.
                    Assert.Equal(40m, Convert.ToDecimal(h.Grid(f).Select("StartStation='301'")[0]["FactFee"]));
                }
                finally
                {
                    Db.Exec("delete from TF_StationTruck where TruckNum=@p0", truck);
                }
            }
        }

        [Fact]
        public void UnLoadFeeState_NewLoadingFee_NoStationSummary_DateSummaryOfTwoTrucksExported()
        {
            // The generated id is the crew code of both seeded rows, and a second id names the
            // temporary export file.
            string group = Db.Uid("G"), file = Path.Combine(Path.GetTempPath(), Db.Uid("zx") + ".xls");
            // Two ZCF rows for the same crew, sent from 800 to 101 and to 102 with SumUnloadFee 30
            // and 20, so the date summary shows 30 + 20 = 50 for the crew. The truck numbers are
            // the crew code with 1 and 2 appended.
            Db.Exec("insert into TFin_StationTruckScanFee (TruckNum,SendStation,ArriveStation,LDate,SignDate,FeeType,WorkgroupID,WorkerNum,WorkerCode,WorkersName,SumUnloadFee)" +
                " values (@p1,'800','101',now(),now(),'ZCF',@p0,2,'W001','张三,李四',30), (@p2,'800','102',now(),now(),'ZCF',@p0,2,'W001','张三,李四',20)", group, group + "1", group + "2");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmUnLoadFeeState");
                    // The new loading-fee type can only be summed by date; the station summary is
                    // refused.
                    h.Set(f, "txtType", "装车费新");
                    h.Set(f, "txtDate1", DateTime.Today.AddDays(-1));
                    h.Set(f, "txtDate2", DateTime.Today.AddDays(1));
                    h.Set(f, "txtSearchType", "网点汇总");
                    h.Click(f, "btnSearch");
                    Assert.Equal("装车费新不能按网点汇总", h.Messages.Last());

                    h.Set(f, "txtSearchType", "日期汇总");
                    h.Click(f, "btnSearch");
                    // Single() also checks that the crew has exactly one date-summary row for both
                    // trucks.
                    Assert.Equal(50m, Convert.ToDecimal(h.Grid(f).Select("WorkgroupID='" + group + "'").Single()["FactFee2"]));
                    h.Answers.Enqueue(DialogResult.No);        // 导出成功，是否打开文件？
                    // btnImport on this screen opens the save dialog for the export, and the
                    // chosen path receives the file.
                    h.ChooseFile(h.Click(f, "btnImport"), file);
                    // The sheet's 装卸费2 column is read back and formatted with "0.##", so 50 or
                    // 50.00 both compare as "50".
                    Assert.Equal("50", Convert.ToDecimal(AsposeExcelTools.ExcelToDataTable(file).Select("装卸组='" + group + "'").Single()["装卸费2"]).ToString("0.##"));
                    h.Set(f, "txtEAddress", "800");   // 发车网点: both trucks left from 800, none from 101
                    h.Click(f, "btnSearch");
                    Assert.Equal(50m, Convert.ToDecimal(h.Grid(f).Select("WorkgroupID='" + group + "'").Single()["FactFee2"]));
                    h.Set(f, "txtEAddress", "101");
                    h.Click(f, "btnSearch");
                    // With 101 as the sending station, the crew's rows disappear, because both
                    // seeded trucks were sent from 800.
                    Assert.Empty(h.Grid(f).Select("WorkgroupID='" + group + "'"));
                }
                finally
                {
                    // Deletes both seeded rows by their crew code, then the export file.
                    Db.Exec("delete from TFin_StationTruckScanFee where WorkgroupID=@p0", group);
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void SecHQUnloadFee_ReturnMoneyPerTruck_DoubleClickListsItsBills()
        {
            string truck = Db.Uid("ZX");
            // The returned value is the truck row's ID. The detail rows hang off it through mpkid,
            // and cleanup deletes the truck by it.
            long id = AddStationTruck(truck);
            // Two bills on the truck, both with ReturnsType "2" and returned to G001: money 12 + 8
            // = 20 and weight 40 + 50 = 90, the figures checked below.
            Db.Exec("insert into TF_StationTruckDetail (mpkid, BillPkid, EAddress, Carriage, FreightNum, ReciveState, ReturnsType, ReturnsMoney, ReturnsObject, LoadWeight, LoadBulk, Scanner)" +
                " values (@p0, 2001, '201', 80, 4, 'Y', '2', 12, 'G001', 40, 0.4, 'W001'), (@p0, 1201, '201', 60, 5, 'Y', '2', 8, 'G001', 50, 0.5, 'W001')", id);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmSecHQUnloadFeeStat");
                    h.Set(f, "txtLDate1", DateTime.Today.AddDays(-2));
                    h.Set(f, "txtLDate2", DateTime.Today);
                    // Type "2" matches the ReturnsType of both seeded bills.
                    h.Set(f, "txtReturnsType", "2");
                    h.Set(f, "txtHZtype", "0");
                    h.Click(f, "btnSearch");
                    DataRow r = h.Grid(f).Select("TruckNum='" + truck + "'")[0];
                    // The grid shows 20 and 90 summed per truck, and the name of G001 in place of
                    // its code.
                    Assert.Equal(new object[] { 20m, 90m, "装车一组" }, new object[] { Convert.ToDecimal(r["ReturnsMoney"]), Convert.ToDecimal(r["Weight"]), r["ReturnsObjectName"] });

                    // Filtering to crew G001 keeps the truck listed, since both bills were
                    // returned to G001.
                    h.Set(f, "txtWorkgroupID", "G001");
                    h.Click(f, "btnSearch");
                    // Double-clicking the truck's row opens a form listing its bills.
                    Form d = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'"));
                    // Both bill numbers are sorted before the compare, so the grid's row order
                    // does not matter.
                    Assert.Equal(new[] { "EQ120101", "EQ200101" }, h.Grid(d).Rows.Cast<DataRow>().Select(x => x["BillID"].ToString()).OrderBy(x => x).ToArray());
                }
                finally
                {
                    // The detail rows are deleted before the truck row they point to.
                    Db.Exec("delete from TF_StationTruckDetail where mpkid=@p0", id);
                    Db.Exec("delete from TF_StationTruck where ID=@p0", id);
                }
            }
        }

        // ---------------------------------------------------------------- bank download and sign-back

        [Fact]
        public void WorkerFeeDown_DownloadsTheWaitingFees_ExportWritesTheBankFileWithItsTotal_NoBankRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("zxf") + ".xls");
            string truck = Db.Uid("ZX");
            // Seeds two fees waiting for transfer at bank 郑州 for the same worker and truck: 25 for
            // unloading and 35 for loading, 60 in total. The generated truck number ties them
            // together for the queries and cleanup.
            Db.Exec("insert into TFin_WorkerFeeRecord (FeeType, TruckNum, StationName, AddTime, SumMoney, FactMoney, WorkerID, WorkerName, PutState, BankName, CardName, BankCard)" +
                " values ('卸车', @p0, '郑州分拣', now() - interval 1 day, 25, 25, 2001, '陈组长', '待转账', '郑州', '陈组长', '6230000000002001')," +
                " ('装车', @p0, '郑州分拣', now() - interval 1 day, 35, 35, 2001, '陈组长', '待转账', '郑州', '陈组长', '6230000000002001')", truck);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmWorkerFeeDown");
                    // With no bank chosen, the search is refused.
                    h.Set(f, "txtBankName", null);
                    h.Click(f, "btnSearch");
                    Assert.Equal("请选择银行名称！", h.Messages.Last());
                    h.Click(h.Get<Control>(f, "winGridView1"), "menu_Refresh");   // the grid's 刷新列表
                    Assert.Equal(2, h.Messages.Count(m => m == "请选择银行名称！"));
                    h.Set(f, "txtBankName", "郑州");
                    h.Set(f, "txtSendDate1", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    h.Click(f, "btnSearch");
                    // With the bank chosen, both fees of the truck are listed.
                    Assert.Equal(2, h.Grid(f).Select("TruckNum='" + truck + "'").Length);
                    // Double-clicking a fee row opens no form on this screen.
                    Assert.Null(h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'")));
                    // Downloading works on the listed fees through the dialog confirmed next.
                    Form d = h.Click(f, "btnDownLoad");
                    h.Click(d, "btnOK");
                    Assert.Equal("下载成功！", h.Messages.Last());

                    // Finds the download through its detail rows and the truck's fee records. The
                    // group by folds the two detail rows into one download row.
                    DataRow down = Db.Table("select d.ID, d.DownBillCode, d.SumBill, d.SumPutOut, d.IsSigned from TFin_WorkerFeeDown d join TFin_WorkerDownDetail x on x.DownBillCode=d.ID" +
                        " join TFin_WorkerFeeRecord r on r.ID=x.WorkerFeeRID where r.TruckNum=@p0 group by d.ID, d.DownBillCode, d.SumBill, d.SumPutOut, d.IsSigned", truck).Rows[0];
                    // The download counts 2 bills and 60 in money, and is not yet signed back.
                    Assert.Equal(new object[] { 2, 60m, "0" }, new[] { down["SumBill"], down["SumPutOut"], down["IsSigned"] });
                    // Both fee records move from 待转账 to 已下载.
                    Assert.Equal(2L, Convert.ToInt64(Db.Value("select count(*) from TFin_WorkerFeeRecord where TruckNum=@p0 and PutState='已下载'", truck)));

                    // The save dialog is taken first, then the No answer is queued for the
                    // open-file question that follows the export.
                    Form save = h.Click(f, "btnImport");
                    h.Answers.Enqueue(DialogResult.No); // 导出成功，是否打开文件？
                    h.ChooseFile(save, file);
                    DataTable sheet = AsposeExcelTools.ExcelToDataTable(file);
                    // The first sheet row carries the totals: 总笔数 2 and 总金额 60.00, read from the
                    // 编号, 姓名, 账号 and 金额 columns.
                    Assert.Equal(new object[] { "总笔数", "2", "总金额", "60.00" }, new object[] { sheet.Rows[0]["编号"].ToString(), sheet.Rows[0]["姓名"].ToString(), sheet.Rows[0]["账号"].ToString(), sheet.Rows[0]["金额"].ToString() });
                    // Three rows in all, the first being the totals row.
                    Assert.Equal(3, sheet.Rows.Count);
                }
                finally
                {
                    // Deletes the detail and download rows in one statement, joined through the
                    // fee records. It must run before those fee records are deleted on the next
                    // line, or the join would find nothing.
                    Db.Exec("delete x, d from TFin_WorkerDownDetail x join TFin_WorkerFeeRecord r on r.ID=x.WorkerFeeRID join TFin_WorkerFeeDown d on d.ID=x.DownBillCode where r.TruckNum=@p0", truck);
                    Db.Exec("delete from TFin_WorkerFeeRecord where TruckNum=@p0", truck);
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void WorkerFeeSign_SignBackPaysTheDownload_ViewShowsIt()
        {
            string code = Db.Uid("ZXD");
            string truck = Db.Uid("ZX");
            // A single fee of 30, already in state 已下载, whose returned ID links the detail row
            // below and is used in cleanup.
            long fee = Db.Exec("insert into TFin_WorkerFeeRecord (FeeType, TruckNum, StationName, AddTime, SumMoney, FactMoney, WorkerID, WorkerName, PutState, BankName, CardName, BankCard)" +
                " values ('卸车', @p0, '郑州分拣', now() - interval 2 day, 30, 30, 2001, '陈组长', '已下载', '建行', '陈组长', '6217000000002001')", truck);
            // The download holding that fee: one bill, 30 in total, not signed ("0"), with nothing
            // passed yet.
            long down = Db.Exec("insert into TFin_WorkerFeeDown (HQStation, DownBillCode, DownPerson, DownDate, BankType, IsSigned, SumBill, SumPutOut, PassBill, PassPutOut, BankState)" +
                " values ('800', @p0, '系统管理员', now() - interval 1 hour, '建行', '0', 1, 30, 0, 0, 9)", code);
            Db.Exec("insert into TFin_WorkerDownDetail (DownBillCode, WorkerFeeRID, FactMoney, DownPerson, DownDate, SignState, BankName, Account, AccountName)" +
                " values (@p0, @p1, 30, '系统管理员', now() - interval 1 hour, 'N', '建行', '6217000000002001', '陈组长')", down.ToString(), fee);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmWorkerFeeDownList");
                    h.Click(f, "btnSearch");
                    // Focuses the seeded download by its generated code; btnEdit opens the
                    // sign-back form on it.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "DownBillCode='" + code + "'"));
                    Form d = h.Click(f, "btnEdit");
                    // The sign-back grid lists the fee's truck.
                    Assert.Equal(truck, h.Grid(d).Rows[0]["TruckNum"]);
                    // btnConfirm opens a confirm dialog, whose OK pays the download.
                    Form confirm = h.Click(d, "btnConfirm");
                    h.Click(confirm, "btnOK");
                    Assert.Equal("装卸费发放成功！", h.Messages.Last());
                    // Sign-back marks the download signed and counts the passed bill and money: 1
                    // bill and 30.
                    Assert.Equal(new object[] { "1", 1, 30m }, Db.Table("select IsSigned, PassBill, PassPutOut from TFin_WorkerFeeDown where ID=@p0", down).Rows[0].ItemArray);

                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "DownBillCode='" + code + "'"));
                    // The list shows the signed state by name after the refresh.
                    Assert.Equal("已回签", h.Grid(f).Select("DownBillCode='" + code + "'")[0]["IsSignedName"]);
                    Form view = h.Click(f, "btnView");
                    DataRow r = h.Grid(view).Rows[0];
                    // The view form lists the detail with SignState changed from "N" to "Y".
                    Assert.Equal(new object[] { truck, "Y" }, new[] { r["TruckNum"], r["SignState"] });
                }
                finally
                {
                    // Details are removed by the download's ID as text, then the download, then
                    // the fee.
                    Db.Exec("delete from TFin_WorkerDownDetail where DownBillCode=@p0", down.ToString());
                    Db.Exec("delete from TFin_WorkerFeeDown where ID=@p0", down);
                    Db.Exec("delete from TFin_WorkerFeeRecord where ID=@p0", fee);
                }
            }
        }

        [Fact]
        public void WorkerFeeSign_AfterAnAccountSearch_UntickingAnotherRowTakesThatRowOffTheTotals()
        {
            string code = Db.Uid("ZXD");
            // A download of two bills totalling 80, whose details below hold 30 and 50.
            long down = Db.Exec("insert into TFin_WorkerFeeDown (HQStation, DownBillCode, DownPerson, DownDate, BankType, IsSigned, SumBill, SumPutOut, PassBill, PassPutOut, BankState)" +
                " values ('800', @p0, '系统管理员', now(), '建行', '0', 2, 80, 0, 0, 9)", code);
            // WorkerFeeRID 0 ties the details to no fee record. Only the two account names and the
            // amounts matter here.
            Db.Exec("insert into TFin_WorkerDownDetail (DownBillCode, WorkerFeeRID, FactMoney, DownPerson, DownDate, SignState, BankName, Account, AccountName)" +
                " values (@p0, 0, 30, '系统管理员', now(), 'N', '建行', '6217000000002001', '陈组长'), (@p0, 0, 50, '系统管理员', now(), 'N', '建行', '6217000000002002', '王组长')", down.ToString());
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmWorkerFeeDownList");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "DownBillCode='" + code + "'"));
                    Form d = h.Click(f, "btnEdit");
                    h.Set(d, "txtAccountName", "陈组长");
                    // Calls the protected Control.OnKeyDown through reflection with the Return
                    // key, to run the account search the way pressing Enter in the box would.
                    h.Ui(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(FormHarness.Find(d, "txtAccountName"), new object[] { new KeyEventArgs(Keys.Return) }));
                    // Index of the other account's row, which is not the one searched for.
                    int other = FormHarness.Row(h.Grid(d), "AccountName", "王组长");
                    h.FocusRow(d, other);
                    // Unticks that row through the grid's check-mark column, as clicking its box
                    // would.
                    h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(d, "winGridView1")).gridView1.SetRowCellValue(other, MELNEMEX.Pager.WinControl.GridCheckMarksSelection.CheckFieldName, false));
                    // With the other account's 50 unticked, the totals fall to 1 bill and 30.00.
                    Assert.Equal(new[] { "1", "30.00" }, new[] { h.Get<Control>(d, "lblSumBill").Text, h.Get<Control>(d, "lblSumPutOut").Text });
                    h.AdvanceSearch(d, "户名", "陈组长");   // also the seeded download 2001 holds a 陈组长: only this download's row is listed
                    // Only this download's code may appear in the filtered grid.
                    Assert.Equal(new object[] { code }, h.Grid(d).Rows.Cast<DataRow>().Select(x => x["DownBillCode"]).ToArray());
                }
                finally
                {
                    Db.Exec("delete from TFin_WorkerDownDetail where DownBillCode=@p0", down.ToString());
                    Db.Exec("delete from TFin_WorkerFeeDown where ID=@p0", down);
                }
            }
        }

        [Fact]
        public void WorkerBankCard_ChangeKeepsTheOldCardInTheHistory_SameCardRefused()
        {
            string name = Db.Uid("装卸工");
            // Seeds one worker card, at bank 建行, whose returned ID keys the update check and both
            // cleanups.
            long id = Db.Exec("insert into TFin_WorkerBankCardInfo (WorkerName, LinkPhone, BankName, CardName, BankCard, OperTime, OperName, Status) values (@p0, '13600000009', '建行', @p0, '6217000000001111', now() - interval 5 day, '系统管理员', '1')", name);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmWorkerBankCardList");
                    h.Set(f, "txtWorkerName", name);
                    h.Click(f, "btnSearch");
                    // The search by the generated name lists only this worker, so row 0 is that
                    // card.
                    h.FocusRow(f, 0);
                    Form d = h.Click(f, "btnChangeCard");
                    // Typing the current card number as the new one is refused before anything is
                    // saved.
                    h.Set(d, "txtSignFailedNum", "6217000000001111");
                    h.Click(d, "btnConfirm");
                    Assert.Equal("新银行卡号不能与老卡号一致！", h.Messages.Last());
                    // The new bank and a different card number are then accepted on the same
                    // dialog.
                    h.Set(d, "txtNewBankName", "郑州");
                    h.Set(d, "txtSignFailedNum", "6230000000002222");
                    h.Click(d, "btnConfirm");
                    // The card row itself carries the new bank and number.
                    Assert.Equal(new object[] { "郑州", "6230000000002222" }, Db.Table("select BankName, BankCard from TFin_WorkerBankCardInfo where ID=@p0", id).Rows[0].ItemArray);

                    Form history = h.Click(f, "btnEdit");
                    // The history form lists the old card first, then the new one.
                    Assert.Equal(new[] { "6217000000001111", "6230000000002222" }, h.Grid(history).Rows.Cast<DataRow>().Select(r => r["BankCard"].ToString()).ToArray());
                }
                finally
                {
                    // History rows are keyed by WorkerID, which holds the card row's ID as text.
                    Db.Exec("delete from TFin_WorkerBankCardInfo_Bak where WorkerID=@p0", id.ToString());
                    Db.Exec("delete from TFin_WorkerBankCardInfo where ID=@p0", id);
                }
            }
        }

        [Fact]
        public void OutSalary_StatSumsTheCrews_DetailListsTheCrewsWages_NoCrewRefused()
        {
            using (var h = new FormHarness())
            {
                // Two sign-in days of crew G001 with 1 and 2 outside workers and salaries of 150
                // and 260, giving 3 and 410 in the summary. RecordOper '测试' is the key for
                // cleanup.
                Db.Exec("insert into TT_WorkersSign (ReportName, ReportDate, SignName, SignNum, GroupNum, GroupCode, SignWorkCode, OutWorkerSalary, RecordOper, RecordTime, OutWorkerNum)" +
                    " values ('刘组长', '2021-03-02', '刘组长,外工丙', 2, 1, 'G001', 'W001', 150, '测试', now(), 1), ('刘组长', '2021-03-03', '刘组长,外工丙,外工丁', 3, 1, 'G001', 'W001', 260, '测试', now(), 2)");
                try
                {
                    Form f = h.Open(Ui + "FrmOutSalaryStat");
                    // The window 1 to 3 March 2021 covers both seeded days.
                    h.Set(f, "txtDate1", new DateTime(2021, 3, 1));
                    h.Set(f, "txtDate2", new DateTime(2021, 3, 3));
                    h.Click(f, "btnSearch");
                    DataRow r = h.Grid(f).Select("GroupCode='G001'")[0];
                    // Outside-worker count and salary are summed per crew over the window: 1 + 2 =
                    // 3 and 150 + 260 = 410.
                    Assert.Equal(new object[] { 3m, 410m }, new object[] { Convert.ToDecimal(r["OutWorkerNum"]), Convert.ToDecimal(r["OutWorkerSalary"]) });

                    Form d = h.Click(f, "btnDetail");
                    // A search without a crew is refused.
                    h.Click(d, "btnSch");
                    Assert.Equal("请选择班组", h.Messages.Last());
                    h.Set(d, "txtWorkGroup", "G001");
                    h.Click(d, "btnSch");
                    DataTable grid = h.Grid(d);
                    // Compares the days as the grid lists them, so the detail is expected in date
                    // order.
                    Assert.Equal(new[] { "2021-03-02", "2021-03-03" }, grid.Rows.Cast<DataRow>().Select(x => x["ReportDate"].ToString()).ToArray());
                    // The detail rows sum to the same 410 the summary shows.
                    Assert.Equal(410m, grid.Rows.Cast<DataRow>().Sum(x => Convert.ToDecimal(x["OutWorkerSalary"])));
                }
                finally
                {
                    // Removes every sign-in row recorded by '测试'.
                    Db.Exec("delete from TT_WorkersSign where RecordOper='测试'");
                }
            }
        }

        // ---------------------------------------------------------------- oil cards, fuel prices

        [Fact]
        public void OilCard_RefuelTakesItFromThePrepaidBalance_OverBalanceRefused_ReverseGivesItBackOnce()
        {
            string card = Db.Uid("YK");
            // A card for station 201 with a prepaid balance of 200. The same generated value is
            // OilCard and OilCardID.
            Db.Exec("insert into TT_OilCard (StationId, OilCard, TruckCard, Recorder, CreateTime, State, IsMileage, OilCardID, CardType, OilCardBalance, Integral, IsIntegral)" +
                " values ('201', @p0, '豫C23456', '系统管理员', now(), 0, 1, @p0, '挂靠车辆', 200, 0, 0)", card);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmOilCardDetailList");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtOilCard", card);
                    h.Set(d, "txtOilType", "0#柴油");
                    // 300 exceeds the balance of 200, so the save is refused.
                    h.Set(d, "txtCostFee", "300");
                    h.Click(d, "btnSave");
                    Assert.Equal("加油金额不能大于卡内余额", h.Messages.Last());
                    h.Set(d, "txtCostFee", "150");
                    // A refuel of 150 saves and opens the print form, whose type name is checked
                    // next.
                    Form print = h.Click(d, "btnSave");
                    Assert.Equal("OilCardPrint", print.GetType().Name);
                    // The print form is closed and pending events are run, so the list screen is
                    // in use again before the next steps.
                    h.Ui(() => print.Close());
                    h.DoEvents();

                    // Balance after the refuel: 200 - 150 = 50.
                    Assert.Equal(50m, Db.Value("select OilCardBalance from TT_OilCard where OilCard=@p0", card));
                    DataRow detail = Db.Table("select ID, Cost, Amount, State, StationId from TT_OilCardDetail where OilCard=@p0", card).Rows[0];
                    // Amount 20 is 150 divided by the 0#柴油 price of 7.5 that the oil-type test
                    // restores; the detail also keeps station 201 and state 0.
                    Assert.Equal(new object[] { 150m, 20m, 0, "201" }, new[] { detail["Cost"], detail["Amount"], detail["State"], detail["StationId"] });

                    h.Set(f, "txtOilCard", card);
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, 0);
                    Form edit = h.Click(f, "btnEdit");
                    // 冲正 reverses the focused refuel.
                    h.Click(edit, "btnCZ");
                    Assert.Equal("冲正成功", h.Messages.Last());
                    // Reversal brings the balance back from 50 to 200.
                    Assert.Equal(200m, Db.Value("select OilCardBalance from TT_OilCard where OilCard=@p0", card));
                    // The reversal is a separate detail row with state 1 and cost -150.
                    Assert.Equal(-150m, Db.Value("select Cost from TT_OilCardDetail where OilCard=@p0 and State=1 and Cost<0", card));

                    // Focuses the original 150 row again, not the new -150 row.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "Cost=150"));
                    edit = h.Click(f, "btnEdit");
                    h.Click(edit, "btnCZ");
                    // A second reversal of the same refuel is refused.
                    Assert.Equal("该记录已冲正", h.Messages.Last());
                }
                finally
                {
                    // Deletes consume rows, then details, then the card.
                    Db.Exec("delete from TT_OilCardConsume where OilCard=@p0", card);
                    Db.Exec("delete from TT_OilCardDetail where OilCard=@p0", card);
                    Db.Exec("delete from TT_OilCard where OilCard=@p0", card);
                }
            }
        }

        [Fact]
        public void OilType_EditChangesThePrice_EmptyPriceRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("yp") + ".xls");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmOilType");
                    // Searching 92# must list the single type 92#汽油.
                    h.AdvanceSearch(f, "OilType", "92#");
                    Assert.Equal(new object[] { "92#汽油" }, h.Grid(f).Rows.Cast<DataRow>().Select(x => x["OilType"]).ToArray());
                    // An empty search lists all oil types again, so 0#柴油 can be focused.
                    h.AdvanceSearch(f, "OilType", "");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "OilType='0#柴油'"));
                    Form d = h.Click(f, "btnUpd");
                    // An empty price is refused before the dialog saves.
                    h.Set(d, "txtPrice", "");
                    h.Click(d, "btnOK");
                    Assert.Equal("请输入单价", h.Messages.Last());
                    h.Set(d, "txtPrice", "7.65");
                    h.Click(d, "btnOK");
                    // The price is stored as the decimal 7.65.
                    Assert.Equal(7.65m, Db.Value("select Price from TT_OilType where OilType='0#柴油'"));
                    Assert.Equal(7.65m, Convert.ToDecimal(h.Grid(f).Select("OilType='0#柴油'")[0]["Price"]));
                    // 导出 (no button in the designer; its handler runs as the button would) writes the oil types
                    h.Answers.Enqueue(DialogResult.No);        // 导出成功，是否打开文件？
                    // Runs the private btnExport_Click handler through reflection inside h.Start,
                    // with null sender and empty event args. The save dialog from that call gets
                    // the file path.
                    h.ChooseFile(h.Start(() => f.GetType().GetMethod("btnExport_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty })), file);
                    // The exported 0#柴油 row shows price 7.65 and status 启用.
                    Assert.Equal(new object[] { "7.65", "启用" }, AsposeExcelTools.ExcelToDataTable(file).Select("油品类型='0#柴油'").Select(x => new object[] { Convert.ToDecimal(x["单价"]).ToString("0.##"), x["状态"] }).Single());
                }
                finally
                {
                    // Puts the shared price back to 7.5, the price the oil-card test's amount of
                    // 20 depends on.
                    Db.Exec("update TT_OilType set Price=7.5 where OilType='0#柴油'");
                    File.Delete(file);
                }
            }
        }

        // ---------------------------------------------------------------- penalty tickets, stocktake

        [Fact]
        public void Ticket_NewReviewAppeal_ZeroMoneyRefused_AppealAfterFiveDaysRefused()
        {
            // The generated reason both identifies the ticket and prefixes the imported one; the
            // second id names the import file.
            string reason = Db.Uid("测试罚单"), file = Path.Combine(Path.GetTempPath(), Db.Uid("fd") + ".xls");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmTicket");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtTicketType", "罚款");
                    h.Set(d, "txtTicketItem", "服务投诉");
                    h.Set(d, "txtStationID", "102");
                    h.Set(d, "txtReason", reason);
                    // A fine of 0 is refused; 30 is accepted on the same dialog.
                    h.Set(d, "txtTicketMoney", "0");
                    h.Click(d, "btnOK");
                    Assert.Equal("罚款金额必须大于0", h.Messages.Last());
                    h.Set(d, "txtTicketMoney", "30");
                    h.Click(d, "btnOK");
                    DataRow t = Db.Table("select TicketNo, Status, StationID from TFin_Ticket where Reason=@p0", reason).Rows[0];
                    // Only the first six characters of the generated TicketNo are checked, against
                    // today's date as yyMMdd; a new ticket starts in status "0".
                    Assert.Equal(new object[] { DateTime.Today.ToString("yyMMdd"), "0", "102" }, new object[] { t["TicketNo"].ToString().Substring(0, 6), t["Status"], t["StationID"] });

                    // Lists unreviewed tickets by entry time so the new one can be ticked and
                    // audited.
                    h.Set(f, "txtStatus", "0");
                    h.Set(f, "txtSchType", "录入时间");
                    h.Click(f, "btnSearch");
                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "Reason='" + reason + "'"));
                    h.Click(f, "btnAudit");
                    // Audit moves the ticket from status "0" to "1".
                    Assert.Equal("1", Db.Value("select Status from TFin_Ticket where Reason=@p0", reason));

                    h.Set(f, "txtStatus", "1");
                    h.Click(f, "btnSearch");
                    // Double-clicking a reviewed ticket opens the edit form that holds the appeal
                    // and reject buttons.
                    Form edit = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "Reason='" + reason + "'"));
                    h.Set(edit, "txtMemo", "已整改");
                    h.Click(edit, "btnComplain");
                    Assert.Equal("申诉成功", h.Messages.Last());
                    Assert.Equal("已申诉", Db.Value("select ComplainStatus from TFin_Ticket where Reason=@p0", reason));
                    // rejecting the appeal stamps 驳回时间 and keeps 申诉时间
                    Db.Exec("update TFin_Ticket set ComplainDate='2024-05-02 10:30' where Reason=@p0", reason);
                    edit = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "Reason='" + reason + "'"));
                    h.Set(edit, "txtMemo", "不予受理");
                    h.Click(edit, "btnReject");
                    Assert.Equal("驳回成功", h.Messages.Last());
                    // The query returns the appeal time only if RejectDate was set, and it must
                    // still be the one written above.
                    Assert.Equal(new DateTime(2024, 5, 2, 10, 30, 0), Db.Value("select ComplainDate from TFin_Ticket where Reason=@p0 and RejectDate is not null", reason));

                    // Clears the appeal and moves the review five days back. That puts the ticket
                    // past the appeal period, so a new appeal is refused.
                    Db.Exec("update TFin_Ticket set ComplainStatus=NULL, AuditTime=now() - interval 5 day where Reason=@p0", reason);
                    edit = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "Reason='" + reason + "'"));
                    h.Set(edit, "txtMemo", "已整改");
                    h.Click(edit, "btnComplain");
                    Assert.Equal("已过申诉期", h.Messages.Last());

                    // 导入 (no button in the designer; its handler runs as the button would): StationID holds the number, 处罚网点 the name
                    var sheet = new DataTable();
                    // Column headers of the import sheet. Only the first nine get values on the
                    // next line; the rest stay empty.
                    foreach (string c in "罚单号,状态,罚单种类,罚单项目,StationID,处罚网点,票号,罚款金额,处罚原因,应完成时间,实际完成时间,录入人,录入时间,复核人,复核时间,冲正,RemoveOper,RemoveTime,OriTicketNo".Split(',')) sheet.Columns.Add(c);
                    // The imported ticket's number and reason are the reason with "I" appended, so
                    // the cleanup's like pattern removes it too.
                    sheet.Rows.Add(reason + "I", "0", "罚款", "服务投诉", "102", "郑州金水分理处", "", "30", reason + "I");
                    string error;
                    // The write must succeed; any error text becomes the failure message.
                    Assert.True(AsposeExcelTools.DataTableToExcel2(sheet, file, out error), error);
                    // Runs the private btnImport_Click handler through reflection and takes the
                    // import form it opens.
                    var import = (MELNEMEX.Framework.BaseUI.FrmImportExcelData)h.Start(() => f.GetType().GetMethod("btnImport_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                    // Loads the sheet and imports it inside h.Start, in that order.
                    h.Start(() => { import.LoadFile(file); import.ImportData(); });
                    // The import keeps the station number from StationID and the name from 处罚网点.
                    Assert.Equal(new object[] { "102", "郑州金水分理处" }, Db.Table("select StationID, StationName from TFin_Ticket where Reason=@p0", reason + "I").Rows[0].ItemArray);
                }
                finally
                {
                    // The like pattern matches the entered ticket and the imported one, whose
                    // reason has "I" appended.
                    Db.Exec("delete from TFin_Ticket where Reason like concat(@p0, '%')", reason);
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void PopupTicket_AtLoginListsTodaysTicketsOfTheUsersStations_NextToTheHomePage()
        {
            // Two generated ticket numbers: one added now and one added three days back.
            string today = Db.Uid("9"), old = Db.Uid("9");
            Db.Exec("insert into TFin_Ticket (TicketNo, Status, TicketType, TicketItem, StationID, StationName, TicketMoney, Reason, AddOper, AddTime)" +
                " values (@p0, '0', '罚款', '货物破损', '102', '郑州金水分理处', 10, '测试', '系统管理员', now()), (@p1, '0', '罚款', '货物破损', '102', '郑州金水分理处', 10, '测试', '系统管理员', now() - interval 3 day)", today, old);
            using (var h = new FormHarness())
            {
                try
                {
                    // The home page is one of the main window's MDI children when the harness
                    // starts.
                    Assert.Contains(h.Ui(() => h.Main.MdiChildren.Select(c => c.GetType().Name).ToList()), n => n == "HomePage");
                    // Builds the popup the way the main form does at login: find the type, create
                    // it, initialise it with the login user and function list, and show it modal
                    // over the main window.
                    Form popup = h.Start(() =>
                    {
                        // as FrmMain.OnShown shows it at login
                        var form = (MELNEMEX.Framework.BaseUI.BaseForm)Activator.CreateInstance(MELNEMEX.WareHouseMis.UI.Portal.FrmMain.FindFormType(Ui + "FrmPopupTicket"));
                        form.InitFunction(MELNEMEX.WareHouseMis.UI.Portal.gc.LoginUserInfo, MELNEMEX.WareHouseMis.UI.Portal.gc.FunctionDict);
                        form.ShowDialog(h.Main);
                    });
                    // Ticket numbers listed in the popup's grid.
                    string[] tickets = h.Grid(popup).Rows.Cast<DataRow>().Select(r => r["TicketNo"].ToString()).ToArray();
                    Assert.Contains(today, tickets);         // 102 is one of admin's stations (TM_UserPower)
                    Assert.DoesNotContain(old, tickets);     // added three days ago
                }
                finally
                {
                    Db.Exec("delete from TFin_Ticket where TicketNo in (@p0, @p1)", today, old);
                }
            }
        }

        [Fact]
        public void FreightScanning_SaveFinesTheStationAndNotesTheUncheckedBills_UncheckedWithoutNoteRefused()
        {
            // A scan record for station 102 with no fine yet; its returned ID keys the details and
            // cleanup.
            long scan = Db.Exec("insert into TF_FreightScanning (StationID, ScanDate, OperName, state, cfmoney) values ('102', now(), '客服专员', '0', 0)");
            // Two bills on the scan, JS120103 and EQ120101, both unchecked with empty cfstate and
            // memo.
            Db.Exec("insert into TF_FreightScanningDetail (scid, BillID, SendDate, StartStation, endstation, FreightName, FreightNum, payment, carriage, commision, state, scstate, uploadstate, cfstate, memo)" +
                " values (@p0, 'JS120103', now(), '102', '501', '五金配件', 2, '提付', 120, 500, '在郑州分拣', '0', '0', '', ''), (@p0, 'EQ120101', now(), '101', '201', '日用百货', 5, '提付', 60, 800, '在郑州分拣', '0', '0', '', '')", scan);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmFreightScanningList");
                    h.Click(f, "btnSearch");
                    // The scan is found by its ID, and btnEdit opens its check form.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "ID=" + scan));
                    Form d = h.Click(f, "btnEdit");
                    // The bills grid is read by its control name, since the form is addressed
                    // through winGridView1.
                    DataTable grid = h.Grid(d, "winGridView1");
                    int bill2 = FormHarness.RowOf(grid, "BillID='EQ120101'");
                    // Only JS120103 is ticked as checked, which leaves EQ120101 needing a note.
                    h.CheckRow(d, FormHarness.RowOf(grid, "BillID='JS120103'"), "winGridView1");
                    h.Set(d, "txtMoney", "50");
                    h.Click(d, "btnEdit");
                    // The refusal numbers rows from 1, so bill2 + 1 is shown; index 1 gives "第2行".
                    Assert.Equal("第" + (bill2 + 1) + "行必须填写备注", h.Messages.Last());
                    // Writes the note into the grid's MEMO cell of the unticked bill.
                    h.Ui(() => ((MELNEMEX.Pager.WinControl.WinGridView)FormHarness.Find(d, "winGridView1")).gridView1.SetRowCellValue(bill2, "MEMO", "到站少一件"));
                    h.Click(d, "btnEdit");
                    Assert.Equal("保存成功", h.Messages.Last());

                    // The scan keeps the fine of 50 typed in txtMoney.
                    Assert.Equal(50m, Db.Value("select cfmoney from TF_FreightScanning where id=@p0", scan));
                    // The ticked bill keeps cfstate "0" and no memo.
                    Assert.Equal(new object[] { "0", "" }, Db.Table("select cfstate, memo from TF_FreightScanningDetail where scid=@p0 and BillID='JS120103'", scan).Rows[0].ItemArray);
                    // The unticked bill is saved with cfstate "2" and the note.
                    Assert.Equal(new object[] { "2", "到站少一件" }, Db.Table("select cfstate, memo from TF_FreightScanningDetail where scid=@p0 and BillID='EQ120101'", scan).Rows[0].ItemArray);
                }
                finally
                {
                    // Deletes the details before the scan.
                    Db.Exec("delete from TF_FreightScanningDetail where scid=@p0", scan);
                    Db.Exec("delete from TF_FreightScanning where id=@p0", scan);
                }
            }
        }

        // ---------------------------------------------------------------- dialogs of the staff screens: truck memo, ticket reversal, requisition, trucks

        [Fact]
        public void TruckInfo_NewFromTheEditDialogBelongsToTheLoginStation_TakenPlateRefused()
        {
            string code = Db.Uid("豫H");
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmCarRunState");
                    // Double-clicking the truck 豫C23456 in the named pager grid opens its edit
                    // dialog.
                    Form d = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f, "winGridViewPager1"), "TruckCode='豫C23456'"), "winGridViewPager1");
                    h.Click(d, "btnAdd");                           // 新增: a new truck instead of the one shown
                    // Reusing an existing plate is refused.
                    h.Set(d, "txtTruckCode", "豫C23456");
                    h.Click(d, "btnOK");
                    Assert.Equal("指定的【车牌号】已经存在，不能重复添加，请修改", h.Messages.Last());
                    h.Set(d, "txtTruckCode", code);
                    // Type, load and owner are filled before the save; the station, centre and
                    // state come from the screen.
                    h.Set(d, "txtTruckType", "支线");
                    h.Set(d, "txtLoad", "5");
                    h.Set(d, "txtOwner", "测试司机");
                    h.Click(d, "btnOK");
                    Assert.Equal("保存成功", h.Messages.Last());
                    DataRow t = Db.Table("select StationID, HQStationID, TruckType, `Load`, Owner, TruckState from TT_TruckInfo where TruckCode=@p0", code).Rows[0];
                    // The new truck is saved under station 900 and centre 800 with state 正常; Load
                    // is converted because its column type may differ from decimal.
                    Assert.Equal(new object[] { "900", "800", "支线", 5m, "测试司机", "正常" }, new[] { t[0], t[1], t[2], Convert.ToDecimal(t[3]), t[4], t[5] });
                    // The refused attempt must not have added a second 豫C23456 row.
                    Assert.Equal(1, Convert.ToInt32(Db.Value("select count(*) from TT_TruckInfo where TruckCode='豫C23456'")));
                }
                finally
                {
                    Db.Exec("delete from TT_TruckInfo where TruckCode=@p0", code);
                }
            }
        }

        [Fact]
        public void DriverSalary_MemoIsSavedOnTheStationTruck()
        {
            string truck = Db.Uid("ZX");
            AddStationTruck(truck);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = DriverSalary(h);
                    // Memo is added to the truck on the focused row.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "TruckNum='" + truck + "'"));
                    Form d = h.Click(f, "btnAddmemo");
                    // The memo dialog shows the focused truck's number.
                    Assert.Equal(truck, h.Ui(() => FormHarness.Find(d, "lblTruckNum").Text));
                    h.Set(d, "txtRemark", "司机晚到两小时");
                    h.Click(d, "btnOK");
                    Assert.Equal("保存成功", h.Messages.Last());
                    Assert.Equal("司机晚到两小时", Db.Value("select Remark from TF_StationTruck where TruckNum=@p0", truck));
                    // The list is refreshed, so its row carries the new remark.
                    Assert.Equal("司机晚到两小时", h.Grid(f).Select("TruckNum='" + truck + "'")[0]["Remark"]);
                }
                finally
                {
                    Db.Exec("delete from TF_StationTruck where TruckNum=@p0", truck);
                }
            }
        }

        [Fact]
        public void Ticket_ReversalMarksTheReviewedTicket_NoReasonRefused_ReversedTicketRefused()
        {
            string reason = Db.Uid("测试冲正");
            // A reviewed ticket (status "1") whose ticket number and reason are the same generated
            // value.
            Db.Exec("insert into TFin_Ticket (TicketNo, Status, TicketType, TicketItem, StationID, StationName, TicketMoney, Reason, AddOper, AddTime, AuditOper, AuditTime)" +
                " values (@p0, '1', '罚款', '服务投诉', '102', '郑州金水分理处', 30, @p0, '系统管理员', now(), '系统管理员', now())", reason);
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmTicket");
                    // Lists reviewed tickets by entry time, the ones that can be reversed.
                    h.Set(f, "txtStatus", "1");
                    h.Set(f, "txtSchType", "录入时间");
                    h.Click(f, "btnSearch");
                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "TicketNo='" + reason + "'"));
                    Form d = h.Click(f, "btnRemove");
                    // The reversal dialog counts the ticked tickets, here 1.
                    Assert.Equal("1", h.Ui(() => FormHarness.Find(d, "lblCount").Text));
                    h.Click(d, "btnOK");
                    // OK without a reason is refused.
                    Assert.Equal("请输入冲正原因", h.Messages.Last());
                    h.Set(d, "txtMemo", "重复处罚");
                    h.Click(d, "btnOK");
                    Assert.Equal("冲正成功1条", h.Messages.Last());
                    DataRow t = Db.Table("select RemoveStatus, RemoveOper, Reason from TFin_Ticket where TicketNo=@p0", reason).Rows[0];
                    // The reason is kept and suffixed with [冲正:] and the typed reason.
                    Assert.Equal(new object[] { "已冲正", "系统管理员", reason + "[冲正:重复处罚]" }, t.ItemArray);

                    h.CheckRow(f, FormHarness.RowOf(h.Grid(f), "TicketNo='" + reason + "'"));
                    // Ticking the reversed ticket again opens no dialog.
                    Assert.Null(h.Click(f, "btnRemove"));
                    Assert.Equal("部分记录已冲正，请重新选择!", h.Messages.Last());
                    h.AdvanceSearch(f, "处罚网点", "102");   // the ticket's StationID, a column also of the station list joined in
                    Assert.Single(h.Grid(f).Select("TicketNo='" + reason + "'"));
                }
                finally
                {
                    // Deletes the ticket by its number.
                    Db.Exec("delete from TFin_Ticket where TicketNo=@p0", reason);
                }
            }
        }

        [Fact]
        public void StockBillLy_RequisitionOfABatchSplitOverTwoBranches_LocksTheBatch_OverAvailableAndUnevenSplitRefused()
        {
            // The generated value is both the hand number of the bill and the batch number, so
            // they match on the saved line.
            string hand = Db.Uid("LY");
            // A batch of 10 at an entry price of 100, with 2 already locked, leaves 10 - 2 = 8
            // available; the returned value is the batch ID.
            long batch = Db.Exec("insert into TO_GoodsBatchItem (GoodsID, BatchNo, Amount, RKPrice, LockAmount) select ID, @p0, 10, 100, 2 from TO_GoodsItem where GoodsName='打印纸'", hand);
            using (var h = new FormHarness())
            {
                try
                {
                    Form d = h.Open(Ui + "FrmEditStockBillLy");
                    h.Set(d, "txtHandNo", hand);
                    h.Set(d, "txtUseDeptType", "分公司");

                    Form item = h.Click(d, "btnInsert");
                    h.Set(item, "txtGoods", Db.Value("select ID from TO_GoodsItem where GoodsName='打印纸'"));
                    // Focuses the seeded batch in the item dialog's batch grid.
                    h.FocusRow(item, FormHarness.RowOf(h.Grid(item, "gridControl1"), "ID=" + batch), "gridControl1");
                    h.Set(item, "txtNum", "9");
                    h.Click(item, "btnOK");
                    // 9 exceeds the 8 available, and the refusal names that number.
                    Assert.Equal("领用数量不能大于可用数量8", h.Messages.Last());
                    h.Set(item, "txtNum", "3");
                    h.Click(item, "btnOK");
                    // 3 pieces give a bill total of 360, so the out price is 120 each, as the line
                    // check confirms.
                    Assert.Equal("360", h.Ui(() => Convert.ToDecimal(FormHarness.Find(d, "txtSumMoney").Text).ToString("0.##")));

                    Form split = h.Click(d, "btnSelect");
                    DataTable units = h.Grid(split, "gridControl1");
                    // Ticks a station in the split grid and sets its share; it runs through h.Ui
                    // like the other direct grid writes.
                    Action<string, decimal> share = (station, money) => h.Ui(() =>
                    {
                        var view = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)FormHarness.Find(split, "gridControl1")).MainView;
                        int row = FormHarness.RowOf(units, "编码='" + station + "'");
                        view.SetRowCellValue(row, "选择", true);
                        view.SetRowCellValue(row, "分摊金额", money);
                    });
                    // 200 + 100 = 300 does not match the total of 360, so OK is refused.
                    share("201", 200m);
                    share("202", 100m);
                    h.Click(split, "btnOK");
                    Assert.Equal("网点分摊金额和总金额不相等", h.Messages.Last());
                    // Raising 202's share to 160 makes 200 + 160 = 360.
                    share("202", 160m);
                    h.Click(split, "btnOK");
                    Assert.Equal("202,201", h.Ui(() => FormHarness.Find(d, "lblStationIDs").Text));   // listed by name
                    h.Click(d, "btnOK");

                    DataRow bill = Db.Table("select ID, UseDeptType, UseDeptCode, UserDeptName, UserDeptMoney, SumMoney, SumCostMoney, AuditState from TO_StockBill where HandNo=@p0", hand).Rows[0];
                    // The saved type is 网点 although 分公司 was chosen. Codes and amounts share one
                    // order, 202,201 and 160,200; the cost total is 3 × 100 = 300, and AuditState
                    // is "0".
                    Assert.Equal(new object[] { "网点", "202,201", "开封分公司,洛阳分公司", "160,200", 360m, 300m, "0" }, bill.ItemArray.Skip(1).ToArray());
                    DataRow line = Db.Table("select Amount, CKPrice, RKPrice, BatchNo from TO_StockBillDetail where StockBillID=@p0 and BatchID=@p1", bill["ID"], batch).Rows[0];
                    // The line keeps 3 pieces at out price 120 and entry price 100, with the batch
                    // number.
                    Assert.Equal(new object[] { 3, 120m, 100m, hand }, new[] { Convert.ToInt32(line[0]), Convert.ToDecimal(line[1]), Convert.ToDecimal(line[2]), line[3] });
                    // Lock grows from 2 to 2 + 3 = 5.
                    Assert.Equal(5, Convert.ToInt32(Db.Value("select LockAmount from TO_GoodsBatchItem where ID=@p0", batch)));
                }
                finally
                {
                    // Deletes the lines, then the bill, then the seeded batch.
                    Db.Exec("delete d from TO_StockBillDetail d join TO_StockBill b on b.ID=d.StockBillID where b.HandNo=@p0", hand);
                    Db.Exec("delete from TO_StockBill where HandNo=@p0", hand);
                    Db.Exec("delete from TO_GoodsBatchItem where ID=@p0", batch);
                }
            }
        }

        [Fact]
        public void StockBillLy_BatchWithAnIdAbove32767_IsKeptOnTheLine()
        {
            // The hand number is also the batch number of the fixed-ID batch.
            string hand = Db.Uid("LY");
            Db.Exec("insert into TO_GoodsBatchItem (ID, GoodsID, BatchNo, Amount, RKPrice, LockAmount) select 40000, ID, @p0, 10, 100, 0 from TO_GoodsItem where GoodsName='打印纸'", hand);   // a stock long in use
            using (var h = new FormHarness())
            {
                try
                {
                    Form d = h.Open(Ui + "FrmEditStockBillLy");
                    h.Set(d, "txtHandNo", hand);
                    h.Set(d, "txtUseDeptType", "分公司");
                    // One station chosen directly, so no split dialog is needed.
                    h.Set(d, "txtUseDeptCode", "201");
                    Form item = h.Click(d, "btnInsert");
                    h.Set(item, "txtGoods", Db.Value("select ID from TO_GoodsItem where GoodsName='打印纸'"));
                    // Focuses batch 40000, above the largest 16-bit signed value of 32767.
                    h.FocusRow(item, FormHarness.RowOf(h.Grid(item, "gridControl1"), "ID=40000"), "gridControl1");
                    h.Set(item, "txtNum", "2");
                    h.Click(item, "btnOK");
                    h.Click(d, "btnOK");
                    // The line must keep BatchID 40000 unchanged.
                    Assert.Equal(40000, Convert.ToInt32(Db.Value("select d.BatchID from TO_StockBillDetail d join TO_StockBill b on b.ID=d.StockBillID where b.HandNo=@p0", hand)));
                    // Lock grows from 0 to 2 on that batch.
                    Assert.Equal(2, Convert.ToInt32(Db.Value("select LockAmount from TO_GoodsBatchItem where ID=40000")));
                }
                finally
                {
                    Db.Exec("delete d from TO_StockBillDetail d join TO_StockBill b on b.ID=d.StockBillID where b.HandNo=@p0", hand);
                    Db.Exec("delete from TO_StockBill where HandNo=@p0", hand);
                    // The batch with the fixed ID is removed, so the insert can run again next
                    // time.
                    Db.Exec("delete from TO_GoodsBatchItem where ID=40000");
                }
            }
        }
    }
}
