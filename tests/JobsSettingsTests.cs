/*
 * Drives the settings and job screens end to end through FormHarness. Each test opens a screen by
 * its type name, fills controls, clicks buttons and then checks three things: the messages the
 * harness records, the grid contents and the database rows read back through Db. A click that
 * opens a dialog returns that dialog, and the test drives it the same way; direct reads and writes
 * of control properties are wrapped in h.Ui. Tests that change seeded rows either read them first
 * or know their seeded state, and put them back in a finally block so the tests stay independent
 * of each other. Exports answer the open-file question through h.Answers and read the written
 * sheet back with AsposeExcelTools.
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
    /// <summary>The settings screens opened from the menu and their jobs.</summary>
    public class JobsSettingsTests
    {
        /// <summary>
        /// Namespace prefix joined to a form's class name to build the type name that h.Open takes,
        /// as in Ui + "FrmCityListInfo".
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";

        [Fact]
        public void CityList_OpensFromMenu_LaidOut_SearchShowsTheOpenStations()
        {
            using (var h = new FormHarness())
            {
                // Opening from the menu must yield an MDI child of the main window; a form shown
                // on its own would fail the next assert.
                Form f = h.Open(Ui + "FrmCityListInfo");
                Assert.True(f.IsMdiChild);
                h.Ui(() =>
                {
                    // Requiring Visible and a width above 20 catches a layout that hides or
                    // collapses the filter box or the search button.
                    Control province = FormHarness.Find(f, "txtProvinceID"), search = FormHarness.Find(f, "btnSearch");
                    Assert.True(province.Visible && province.Width > 20 && search.Visible && search.Width > 20);
                    // A grid height above 100 catches a grid that is squeezed out by the filter
                    // panel.
                    Assert.True(FormHarness.Find(f, "winGridView1").Height > 100);
                });
                // Choosing the all type lifts the type filter, so the search should list open
                // stations of both kinds.
                h.Set(f, "txtType", "全部");
                h.Click(f, "btnSearch");
                // The expected count is the valid rows of TM_CityList plus the valid rows of
                // TM_SubCity, so own stations and sub-city rows share one grid; for example, 5
                // valid stations and 2 valid sub-cities must give 7 grid rows.
                long open = Convert.ToInt64(Db.Value("select count(*) from TM_CityList where IsValid='1'")) + Convert.ToInt64(Db.Value("select count(*) from TM_SubCity where IsValid='1'"));
                DataTable grid = h.Grid(f);
                Assert.Equal(open, grid.Rows.Count);
                // Guards against a vacuous pass where both counts and the grid are empty.
                Assert.True(open > 0);
            }
        }

        [Fact]
        public void CityList_DoubleClickEditsAnOwnStation_NotATransferRow()
        {
            using (var h = new FormHarness())
            {
                // Keeps the two columns the editor writes so the finally block can restore station
                // 202; Rows[0] relies on the seed holding that station.
                DataRow before = Db.Table("select Principal, PDAPassWord from TM_CityList where StationID='202'").Rows[0];
                try
                {
                    Form f = h.Open(Ui + "FrmCityListInfo");
                    h.Set(f, "txtType", "全部");
                    h.Click(f, "btnSearch");
                    // A sub-city row, matched by its SubCityID, must open no editor, so
                    // DoubleClickRow returns null.
                    Assert.Null(h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "SubCityID='20101'")));
                    // TType narrows the match to station 202's own row, because the all view also
                    // lists rows that are not the station's own.
                    Form d = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "StationID='202' and TType='直达'"));
                    Assert.Equal("202", h.Ui(() => FormHarness.Find(d, "txtStationID").Text));
                    h.Set(d, "txtPrincipal", "测试经理");
                    // The password is filled as well, because the editor refuses to save without
                    // one, as the over-limit editing test shows.
                    h.Set(d, "txtPDAPassWord", "2020");
                    h.Click(d, "btnOK");
                    Assert.Equal("测试经理", Db.Value("select Principal from TM_CityList where StationID='202'"));
                }
                finally
                {
                    // ItemArray supplies @p0 and @p1 in the selected column order, Principal then
                    // PDAPassWord.
                    Db.Exec("update TM_CityList set Principal=@p0, PDAPassWord=@p1 where StationID='202'", before.ItemArray);
                }
            }
        }

        [Fact]
        public void UpperLimit_ClosesAndReopensCod_LogsBoth_LogDialogShowsThem()
        {
            using (var h = new FormHarness())
            {
                // Clears older log rows for station 102 so that the log dialog below holds only
                // the two entries this test makes.
                Db.Exec("delete from TM_CityListOperRecord where OpStation='102'");
                try
                {
                    Form f = h.Open(Ui + "FrmUpperLimitCityList");
                    h.Click(f, "btnSearch");
                    // The focused row is the station the toolbar buttons act on; it is set again
                    // before each later action on the station.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    h.Click(f, "btnClose");
                    // Closing collection writes IsDHDS '0'; the open step below writes '1' back.
                    Assert.Equal("0", Db.Value("select IsDHDS from TM_CityList where StationID='102'"));

                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    h.Click(f, "btnClose");
                    // A second close on a station that is already closed is refused with this
                    // message.
                    Assert.Equal("请选择正常未关闭的网点", h.Messages.Last());

                    // Open acts on the same focused row and restores IsDHDS to '1'.
                    h.Click(f, "btnOpen");
                    Assert.Equal("1", Db.Value("select IsDHDS from TM_CityList where StationID='102'"));

                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    // btnOpLog returns the log dialog, whose grid holds the operation records of
                    // the focused station.
                    Form log = h.Click(f, "btnOpLog");
                    // OrderBy sorts by a bool key with false before true, so the close entry comes
                    // first whatever order the log uses; for example, rows unlock, close get keys
                    // true, false and sort to close, unlock.
                    Assert.Equal(new[] { "关闭代收", "解锁代收" }, h.Grid(log).Rows.Cast<DataRow>().Select(r => r["OpType"].ToString()).OrderBy(t => t != "关闭代收").ToArray());
                    // An advanced search on the operation type column with the unlock text must
                    // cut the grid down to the single unlock row.
                    h.AdvanceSearch(log, "操作类型", "解锁");
                    Assert.Equal(new[] { "解锁代收" }, h.Grid(log).Rows.Cast<DataRow>().Select(r => r["OpType"].ToString()));
                }
                finally
                {
                    // Returns the station to open and blanks the fields that the close and open
                    // steps stamp, then removes this test's log rows.
                    Db.Exec("update TM_CityList set IsDHDS='1', OpenOperName=NULL, OpenTime=NULL, CloseDSTime=NULL, adminRemark='' where StationID='102'");
                    Db.Exec("delete from TM_CityListOperRecord where OpStation='102'");
                }
            }
        }

        [Fact]
        public void UpperLimit_InProvinceBranchCompanies_ListsNoSortingCentre()
        {
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmUpperLimitCityList");
                h.Set(f, "txtSType", "5");   // 省内分公司
                h.Click(f, "btnSearch");
                // Only the two branch-company stations qualify, so no sorting centre appears;
                // sorting the codes makes the check independent of grid order.
                Assert.Equal(new[] { "201", "202" }, h.Grid(f).Rows.Cast<DataRow>().Select(r => r["StationID"].ToString()).OrderBy(s => s).ToArray());
            }
        }

        [Fact]
        public void OutSideCityPrice_CostPricesAddTheHubFees_ExportWritesThePricesWithTheAccountsMarkUp()
        {
            using (var h = new FormHarness())
            {
                // The export target lies in the temp folder, and the finally block deletes it.
                string file = Path.Combine(Path.GetTempPath(), Db.Uid("swprice") + ".xls");
                // Adds a price row for the admin account; its StartPrice of 5 shows up in the
                // exported start price on top of the grid's cost.
                Db.Exec("insert into TFin_StationFillManPrice (UserID, StartPrice, WeightPrice1, BulkPrice1, WeightPrice3, BulkPrice3) values ('admin', 5, 0.1, 20, 0.05, 10)");
                try
                {
                    Form f = h.Open(Ui + "FrmOutSideCityPrice");
                    h.Click(f, "btnSearch");
                    DataTable grid = h.Grid(f);
                    // As on the city list screen, the grid covers every valid station plus every
                    // valid sub-city.
                    Assert.Equal(Convert.ToInt64(Db.Value("select count(*) from TM_CityList where IsValid='1'")) + Convert.ToInt64(Db.Value("select count(*) from TM_SubCity where IsValid='1'")), grid.Rows.Count);
                    // 501: StartPrice 20 + HQStartPrice 10 + HQMFee 5 (+ load/unload start 0)
                    Assert.Equal(35m, Convert.ToDecimal(grid.Select("StationID='501'")[0]["StartPrice"]));

                    // Export first opens a view dialog; its OK then opens the save dialog.
                    Form view = h.Click(f, "btnExport");
                    Form save = h.Click(view, "btnOK");
                    // The answer is queued before the file is chosen because the question comes
                    // once the save has finished; No keeps the file from being opened.
                    h.Answers.Enqueue(DialogResult.No); // 导出成功，是否打开文件？
                    h.ChooseFile(save, file);
                    DataTable sheet = AsposeExcelTools.ExcelToDataTable(file);
                    // One sheet row for each grid row, so the export leaves no station out.
                    Assert.Equal(grid.Rows.Count, sheet.Rows.Count);
                    // Station 501 is the one named here, so the sheet's 40 is the grid's 35 plus
                    // the 5 StartPrice of the admin row inserted above.
                    Assert.Equal(40m, Convert.ToDecimal(sheet.Select("到达网点='北京朝阳网点'")[0]["起步价"]));
                }
                finally
                {
                    // Removes the admin price row so it does not change costs seen by other tests.
                    Db.Exec("delete from TFin_StationFillManPrice where UserID='admin'");
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void UpperLimit_CloseArrivals_AsksWhereReturnsGo_WritesStationAndLog_UnlockReopens()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmUpperLimitCityList");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    // Opens the dialog for closing arrivals, which asks where returned bills
                    // should go.
                    Form d = h.Click(f, "btnCloseIsBackBill");
                    // With the no-return option off, a return station becomes required.
                    h.Set(d, "chkNoBackStation", false);
                    var back = h.Get<Zendator.LMS.UI.UserStation>(d, "userBackToStation");
                    // An empty return station must be refused by the OK below.
                    h.Ui(() => back.CustomStationValue = "");
                    h.Click(d, "btnOK");
                    Assert.Equal("请选择原至的网点", h.Messages.Last());
                    h.Ui(() => back.CustomStationValue = "101");
                    h.Click(d, "btnOK");
                    // Closing sets IsBackBill to '1' and stores 101 as the return station, in that
                    // column order.
                    DataRow city = Db.Table("select IsBackBill, BackToStation from TM_CityList where StationID='102'").Rows[0];
                    Assert.Equal(new object[] { "1", "101" }, city.ItemArray);
                    // After two OK clicks, one refused and one accepted, there is exactly one
                    // arrivals-close log row, so the refused click wrote nothing.
                    Assert.Equal(1L, Convert.ToInt64(Db.Value("select count(*) from TM_CityListOperRecord where OpStation='102' and OpType='关闭到货'")));

                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    h.Click(f, "btnOpenIsBackBill");
                    // Unlocking resets IsBackBill to '0' for the focused station.
                    Assert.Equal("0", Db.Value("select IsBackBill from TM_CityList where StationID='102'"));
                }
                finally
                {
                    // Clears the arrival flag, the return station and the operator stamps, then
                    // drops the log rows the close wrote.
                    Db.Exec("update TM_CityList set IsBackBill='0', BackToStation='', BackBillOperName=NULL, BackBillOperTime=NULL where StationID='102'");
                    Db.Exec("delete from TM_CityListOperRecord where OpStation='102'");
                }
            }
        }

        [Fact]
        public void EditCityList_FromTheOverLimitList_WantsPdaPassword_SavesStationAndDeliveryArea()
        {
            using (var h = new FormHarness())
            {
                // Keeps the three columns this test changes, including the delivery polygon that
                // the map dialog sets.
                DataRow before = Db.Table("select Principal, PDAPassWord, DeliverPolyPoints from TM_CityList where StationID='202'").Rows[0];
                try
                {
                    Form f = h.Open(Ui + "FrmUpperLimitCityList");
                    // An empty type clears the station type filter so that station 202 is listed.
                    h.Set(f, "txtSType", "");
                    h.Click(f, "btnSearch");
                    Form d = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "StationID='202'"));
                    Assert.Equal("202", h.Ui(() => FormHarness.Find(d, "txtStationID").Text));
                    h.Set(d, "txtPrincipal", "测试经理");
                    h.Set(d, "txtPDAPassWord", "");
                    h.Click(d, "btnOK");
                    // Saving is blocked while the PDA password is empty; the next line fills it
                    // before retrying.
                    Assert.Equal("请输入PDA密码", h.Messages.Last());
                    h.Set(d, "txtPDAPassWord", "2020");

                    // 设置区域: the map dialog of the delivery area
                    Form map = h.Click(h.Get<Control>(d, "gisDeliverArea"), "btnMap");
                    // The map dialog takes the polygon as text in its only multiline box, with
                    // points split by semicolons and each point given as longitude,latitude;
                    // Single fails if there is not exactly one such box.
                    h.Ui(() => FormHarness.All(map).OfType<TextBox>().Single(t => t.Multiline).Text = "114.3,34.8;114.4,34.8;114.4,34.9");
                    // Clicks the dialog's accept button so the points flow back into the delivery
                    // area control.
                    h.Ui(() => ((Button)map.AcceptButton).PerformClick());
                    // Pumps pending messages so the map dialog finishes closing and the area
                    // control holds the points before the editor's OK.
                    h.DoEvents();
                    h.Click(d, "btnOK");
                    DataRow city = Db.Table("select Principal, PDAPassWord, DeliverPolyPoints from TM_CityList where StationID='202'").Rows[0];
                    // One OK saves all three values together: the manager, the password and the
                    // polygon text unchanged.
                    Assert.Equal(new object[] { "测试经理", "2020", "114.3,34.8;114.4,34.8;114.4,34.9" }, city.ItemArray);
                }
                finally
                {
                    // Restores all three columns of station 202 from the values read before the
                    // test.
                    Db.Exec("update TM_CityList set Principal=@p0, PDAPassWord=@p1, DeliverPolyPoints=@p2 where StationID='202'", before.ItemArray);
                }
            }
        }

        [Fact]
        public void EditCityList_RegistersTheStationWithThePoliceFilingApi_ThenCancels()
        {
            // the filing API stand-in in its own process, as run.sh runs it (served in this process, Mono's System.Web would
            // swap this process's configuration system)
            var api = new Uri(System.Configuration.ConfigurationManager.AppSettings["PoliceApiURL"]);
            // The service executable sits beside the test assembly.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PoliceService.exe");
            using (var service = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" " + api.GetLeftPart(UriPartial.Authority) + "/") { UseShellExecute = false, RedirectStandardOutput = true }))
            using (var h = new FormHarness())
            {
                try
                {
                    // ReadLine blocks until the service prints its first line, so no request is
                    // sent before it listens.
                    service.StandardOutput.ReadLine(); // listening
                    Form f = h.Open(Ui + "FrmUpperLimitCityList");
                    h.Set(f, "txtSType", "");
                    h.Click(f, "btnSearch");
                    Form d = h.DoubleClickRow(f, FormHarness.RowOf(h.Grid(f), "StationID='202'"));
                    // Ticks the registration box before the station is synced to the filing
                    // service.
                    h.Set(d, "txtIsPoliceReg", true);
                    h.Click(d, "btnSynSite");
                    Assert.Equal("注册成功!", h.Messages.Last());
                    // The query also requires IsPoliceReg '1', so registration must set both the
                    // flag and the code, and the dialog must then show the same code.
                    string code = Db.Value("select PoliceSiteCode from TM_CityList where StationID='202' and IsPoliceReg='1'").ToString();
                    Assert.Equal(code, h.Ui(() => FormHarness.Find(d, "txtPoliceSiteCode").Text));

                    h.Click(d, "btnSynSite2"); // the service knows the code: 注销失败 otherwise
                    Assert.Equal("注销成功!", h.Messages.Last());
                    // Cancelling empties the code and sets the flag back to '0'.
                    Assert.Equal(new object[] { "", "0" }, Db.Table("select PoliceSiteCode, IsPoliceReg from TM_CityList where StationID='202'").Rows[0].ItemArray);
                }
                finally
                {
                    // Stops the service first, then resets both columns in case registration or
                    // cancelling stopped partway.
                    service.Kill();
                    Db.Exec("update TM_CityList set PoliceSiteCode=NULL, IsPoliceReg='0' where StationID='202'");
                }
            }
        }

        [Fact]
        public void CityCredit_RefusesATakenFinanceCode_SavesPosCodeAndPayments()
        {
            using (var h = new FormHarness())
            {
                // Keeps PosCode and FinCode of station 102 for the finally block.
                DataTable before = Db.Table("select PosCode, FinCode from TM_CityList where StationID='102'");
                try
                {
                    Form f = h.Open(Ui + "FrmCityCreditList");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    Form d = h.Click(f, "btnEdit");
                    Assert.Equal("102", h.Ui(() => FormHarness.Find(d, "txtStationID").Text));
                    h.Set(d, "txtFinCode", "F101");
                    h.Click(d, "btnOK");
                    // F101 already belongs to another station, so the save is refused with the
                    // duplicate finance code message.
                    Assert.Equal("指定的【财务编码】已经存在!", h.Messages.Last());
                    h.Set(d, "txtFinCode", "F102");
                    h.Set(d, "txtPOSCode", "POS102");
                    h.Click(d, "btnOK");
                    // The second OK saves the free finance code and the POS code.
                    Assert.Equal("POS102", Db.Value("select PosCode from TM_CityList where StationID='102'"));
                    // a 分理处 (SType 0) is not offered 代扣: the saved payments are the ticked others
                    Assert.Equal(new[] { "储值", "发付", "回单付", "提付", "月结" }, Db.Table("select Payment from TM_CityPayment where StationID='102' and IsValid='1'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(p => p, StringComparer.Ordinal).ToArray());
                }
                finally
                {
                    // Writes back both saved codes as @p0 and @p1.
                    Db.Exec("update TM_CityList set PosCode=@p0, FinCode=@p1 where StationID='102'", before.Rows[0][0], before.Rows[0][1]);
                    // The save leaves station 102 without a valid 代扣 payment; this puts one back,
                    // but only when no row for it exists, so repeated runs add no duplicates.
                    Db.Exec("insert into TM_CityPayment (StationId, Payment, IsValid) select '102', '代扣', '1' from dual where not exists (select 1 from TM_CityPayment where StationId='102' and Payment='代扣')");
                }
            }
        }

        [Fact]
        public void TimeLimitSet_WantsARangeTypeWhenLeftGoodsIsAssessed_SavesTheTimeLimits()
        {
            using (var h = new FormHarness())
            {
                // Keeps the four time limit columns of station 102 so they can be restored.
                DataTable before = Db.Table("select TimeLimitReach, TimeLimitTake, TimeLimitLeftGoods, LeftGoodsKHType from TM_CityList where StationID='102'");
                try
                {
                    Form f = h.Open(Ui + "FrmCityCreditList");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "StationID='102'"));
                    Form d = h.Click(f, "btnTimeLimit");
                    h.Set(d, "txtTimeLimitReach", "60");
                    h.Set(d, "txtTimeLimitTake", "9");
                    // Ticking chkUse makes left-goods timing count, and a range type then becomes
                    // required.
                    h.Set(d, "chkUse", true);
                    h.Set(d, "txtKHType", "");
                    h.Click(d, "btnOK");
                    // With chkUse ticked and no range type, OK is refused.
                    Assert.Equal("请选择网点距离范围类型", h.Messages.Last());
                    h.Set(d, "txtKHType", "2");
                    h.Set(d, "txtTimeLimitLeftGoods", "18:30");
                    h.Click(d, "btnOK");
                    DataRow city = Db.Table("select TimeLimitReach, TimeLimitTake, TimeLimitLeftGoods, LeftGoodsKHType from TM_CityList where StationID='102'").Rows[0];
                    // The two limits come back as integers 60 and 9, while the time and the type
                    // come back as text.
                    Assert.Equal(new object[] { 60, 9, "18:30", "2" }, city.ItemArray);
                }
                finally
                {
                    DataRow b = before.Rows[0];
                    // Restores the four columns from the saved row in the same order.
                    Db.Exec("update TM_CityList set TimeLimitReach=@p0, TimeLimitTake=@p1, TimeLimitLeftGoods=@p2, LeftGoodsKHType=@p3 where StationID='102'", b[0], b[1], b[2], b[3]);
                }
            }
        }

        [Fact]
        public void DeliverArea_SearchByArea_EditChecksAndSavesThePolygon_MapShowsIt()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmCityDeliverAreaList");
                    h.Set(f, "txtProvinceID", "41");
                    // Province 41 and area 4103 narrow the list to station 201 alone.
                    h.Set(f, "txtArea", "4103");
                    h.Click(f, "btnSearch");
                    DataTable grid = h.Grid(f);
                    Assert.Equal(new[] { "201" }, grid.Rows.Cast<DataRow>().Select(r => r["StationID"].ToString()).ToArray());
                    // Index 0 is the only row, station 201.
                    h.FocusRow(f, 0);
                    Form d = h.Click(f, "btnEdit");
                    // The second point lacks its latitude, so the coordinate format check must
                    // fail.
                    h.Set(d, "txtDeliverPolyPoints", "112.4,34.6;112.5");
                    h.Click(d, "btnOK");
                    // StartsWith is used because the message carries more text after its opening.
                    Assert.StartsWith("坐标格式不正确", h.Messages.Last());
                    h.Set(d, "txtEarthPosition", "112.45,34.62");
                    h.Set(d, "txtDeliverPolyPoints", "112.4,34.6;112.5,34.6;112.5,34.7;112.4,34.7");
                    h.Click(d, "btnOK");
                    // LastStationPerson records the logged-in operator's name next to the saved
                    // position and polygon.
                    DataRow city = Db.Table("select EarthPosition, DeliverPolyPoints, LastStationPerson from TM_CityList where StationID='201'").Rows[0];
                    Assert.Equal(new object[] { "112.45,34.62", "112.4,34.6;112.5,34.6;112.5,34.7;112.4,34.7", "系统管理员" }, city.ItemArray);

                    Form map = h.Click(f, "btnLook");
                    // The map opened from the list reports one area, matching the single listed
                    // station.
                    Assert.Equal("1", h.Ui(() => FormHarness.Find(map, "lblCount").Text));
                }
                finally
                {
                    // Clears the position, polygon and edit stamps that the save wrote on station
                    // 201.
                    Db.Exec("update TM_CityList set EarthPosition=NULL, DeliverPolyPoints=NULL, LastStationPerson=NULL, LastStationTime=NULL where StationID='201'");
                }
            }
        }

        [Fact]
        public void DiscountSet_NewChecksTheRatio_Audit_AuditedCannotBeEdited_Delete()
        {
            using (var h = new FormHarness())
            {
                string file = Path.Combine(Path.GetTempPath(), Db.Uid("discount") + ".xls");
                try
                {
                    Form f = h.Open(Ui + "FrmDiscountSet");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtObjID", "102");
                    // A ratio of 0 is refused; the retry with 0.9 passes.
                    h.Set(d, "txtDiscountRatio", "0");
                    h.Click(d, "btnOK");
                    Assert.Equal("请输入正确的折扣率", h.Messages.Last());
                    h.Set(d, "txtDiscountRatio", "0.9");
                    h.Click(d, "btnOK");
                    // A successful save closes the dialog.
                    Assert.False(h.Ui(() => d.Visible));
                    // Single requires exactly one row in the table, with ObjType '1', AuditState
                    // '0' and the operator filled by the dialog.
                    DataRow set = Db.Table("select ObjType, ObjID, DiscountRatio, AuditState, OperName from TFin_StationPriceDiscountSet").Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { "1", "102", 0.9m, "0", "系统管理员" }, set.ItemArray);

                    h.Click(f, "btnSearch");
                    Assert.Equal(1, h.Grid(f).Rows.Count);
                    h.FocusRow(f, 0);
                    d = h.Click(f, "btnUpd");
                    h.Set(d, "txtDiscountRatio", "0.85");
                    h.Click(d, "btnOK");
                    // Editing works while the row is unaudited and replaces the ratio with 0.85.
                    Assert.Equal(0.85m, Db.Value("select DiscountRatio from TFin_StationPriceDiscountSet"));
                    // Audit acts on checked rows rather than the focused one.
                    h.CheckRow(f, 0);
                    h.Click(f, "btnAudit");
                    Assert.Equal("1", Db.Value("select AuditState from TFin_StationPriceDiscountSet"));
                    // the export (the form has no button for it) writes the discounts
                    Form save = h.Start(() => f.GetType().GetMethod("btnExport_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                    h.Answers.Enqueue(DialogResult.No); // 导出成功，是否打开文件？
                    h.ChooseFile(save, file);
                    DataRow row = AsposeExcelTools.ExcelToDataTable(file).Rows.Cast<DataRow>().Single();
                    // The ratio is written with four decimals and the audit state as '1'.
                    Assert.Equal(new[] { "102", "0.8500", "1" }, new[] { row["对象编码"], row["打折率"], row["审核状态(0未审核，1已审核)"] }.Select(v => v.ToString()));

                    h.FocusRow(f, 0);
                    // An audited row no longer opens the editor, so the click returns null and the
                    // refusal message is shown.
                    Assert.Null(h.Click(f, "btnUpd"));
                    Assert.Equal("只能编辑未审核记录", h.Messages.Last());
                    h.CheckRow(f, 0);
                    // Delete acts on the checked row even though it is audited.
                    h.Click(f, "btnDel");
                    Assert.Equal(0L, Convert.ToInt64(Db.Value("select count(*) from TFin_StationPriceDiscountSet")));
                }
                finally
                {
                    // Empties the discount table, since the test relies on it holding only its own
                    // row.
                    Db.Exec("delete from TFin_StationPriceDiscountSet");
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void SWSpecialBasePriceRatio_AddChecksRatioAndRoute_EditSaves()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmSWSpecialBasePriceRatioList");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtstartstation", "101");
                    h.Set(d, "txtendstation", "501");
                    h.Set(d, "txtSWBasePriceRatio", "1.5");
                    h.Click(d, "btnOK");
                    // A ratio of 1.5 is refused as an invalid limit.
                    Assert.Equal("特殊限价输入有误", h.Messages.Last());
                    h.Set(d, "txtSWBasePriceRatio", "0.8");
                    h.Click(d, "btnOK");
                    // The single saved row has the route 101 to 501, ratio 0.8, Status '0' and the
                    // operator as AddOper.
                    DataRow ratio = Db.Table("select SStation, EStation, SWBasePriceRatio, Status, AddOper from TFin_SWSpecialBasePriceRatio").Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { "101", "501", 0.8m, "0", "系统管理员" }, ratio.ItemArray);

                    d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtstartstation", "101");
                    h.Set(d, "txtendstation", "501");
                    h.Set(d, "txtSWBasePriceRatio", "0.6");
                    h.Click(d, "btnOK");
                    // The same start and end route cannot be added twice, even with a different
                    // ratio.
                    Assert.Equal("指定的【特殊限价】已经存在，不能重复添加，请修改", h.Messages.Last());
                    // Cancel closes the refused dialog before the list is used again.
                    h.Click(d, "btnCancel");

                    h.Click(f, "btnSearch");
                    // The grid shows the end station's name next to the route.
                    Assert.Equal("北京朝阳网点", h.Grid(f).Rows[0]["EStationName"]);
                    h.FocusRow(f, 0);
                    d = h.Click(f, "btnEdit");
                    h.Set(d, "txtSWBasePriceRatio", "0.7");
                    h.Click(d, "btnOK");
                    // Editing the listed row replaces its ratio with 0.7.
                    Assert.Equal(0.7m, Db.Value("select SWBasePriceRatio from TFin_SWSpecialBasePriceRatio"));
                }
                finally
                {
                    Db.Exec("delete from TFin_SWSpecialBasePriceRatio");
                }
            }
        }

        [Fact]
        public void FillManPrice2023_NewSheetForAClerk_ThenEditUpdatesIt()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmStationFillManPrice2023List");
                    h.Click(f, "btnSearch");
                    // zz101 is a clerk account; Edit opens the price sheet for that account, and
                    // the finally block deletes every sheet row for it.
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "Name='zz101'"));
                    Form d = h.Click(f, "btnEdit");
                    // The dialog shows the user's display name rather than the account code.
                    Assert.Equal("二七分理处开单员", h.Ui(() => FormHarness.Find(d, "txtUserID").Text));
                    h.Set(d, "txtStartPrice", "6");
                    h.Set(d, "txtWeightPrice_100", "0.12");
                    h.Set(d, "txtBulkPrice_1", "25");
                    h.Click(d, "btnSaveData");
                    DataRow sheet = Db.Table("select UserID, AccountType, StartPrice, WeightPrice_100, BulkPrice_1 from TFin_StationFillManPrice2023 where UserID='zz101'").Rows.Cast<DataRow>().Single();
                    // StartPrice comes back as a number, while the other two prices come back as
                    // text; AccountType is '0'.
                    Assert.Equal(new object[] { "zz101", "0", 6, "0.12", "25" }, sheet.ItemArray);

                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "Name='zz101'"));
                    d = h.Click(f, "btnEdit");
                    Assert.Equal("6", h.Ui(() => FormHarness.Find(d, "txtStartPrice").Text));
                    h.Set(d, "txtStartPrice", "8");
                    h.Click(d, "btnSaveData");
                    // A count of 1 and a maximum of 8 show that the second save updated the row
                    // instead of adding another.
                    Assert.Equal(new object[] { 1L, 8 }, Db.Table("select count(*), max(StartPrice) from TFin_StationFillManPrice2023 where UserID='zz101'").Rows[0].ItemArray);
                }
                finally
                {
                    Db.Exec("delete from TFin_StationFillManPrice2023 where UserID='zz101'");
                }
            }
        }

        [Fact]
        public void StationPriceCompare2023_WantsStationAndWeights_SetsThe2023CostAgainstTheOlderOne()
        {
            using (var h = new FormHarness())
            {
                Form f = h.Open(Ui + "FrmStationPriceCompare2023");
                h.Click(f, "btnSearch");
                // The search is refused until an arrival station is chosen.
                Assert.Equal("查询省外网点必须选择到达网点", h.Messages.Last());
                h.Set(f, "txtStation", "501");
                h.Click(f, "btnSearch");
                // With a station chosen, a weight and a piece count are still required.
                Assert.Equal("必须输入重方和件数", h.Messages.Last());
                h.Set(f, "txtWeight", "100");
                h.Set(f, "txtBulk", "0.5");
                h.Set(f, "txtFreightNum", "2");
                h.Click(f, "btnSearch");
                DataTable grid = h.Grid(f);
                // The first row is the older cost with an empty PType; the second row, marked new,
                // is the current one.
                Assert.Equal(new[] { "", "新" }, grid.Rows.Cast<DataRow>().Select(r => r["PType"].ToString()).ToArray());
                decimal before = Convert.ToDecimal(grid.Rows[0]["CBJ"]), now = Convert.ToDecimal(grid.Rows[1]["CBJ"]);
                // the rows are the service's older and 2023 (seeded sheet of 501) costs from the login station (asked as the screen does)
                var costs = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ICommonFunctionService>.Instance;
                // Asks the cost service directly, with fixed arguments matching the screen's query
                // and only the last flag differing between the older and the new calculation.
                Func<string, decimal> cost = isNew => costs.CalulateCost("900", "501", "北京朝阳网点", "", 100, 0.5m, "0", "2", "2", false, "系统管理员", "0", "0", "普运", "000", isNew).CBJ;
                // Both service calls run inside h.Ui, and each result must equal the corresponding
                // grid cost.
                Assert.Equal(h.Ui(() => new[] { cost("false"), cost("true") }), new[] { before, now });
                Assert.True(now > 0 && before > 0);
                // CE is new minus older; for example, older 120 and new 150 give 30.
                Assert.Equal(now - before, Convert.ToDecimal(grid.Rows[1]["CE"]));
            }
        }

        [Fact]
        public void SubCity_NewRefusesATakenCode_EditSaves_ExportWritesTheList()
        {
            using (var h = new FormHarness())
            {
                string file = Path.Combine(Path.GetTempPath(), Db.Uid("subcity") + ".xls");
                try
                {
                    Form f = h.Open(Ui + "FrmSubCity");
                    Form d = h.Click(f, "btnAddNew");
                    // 20101 is already taken as a sub-city code, so the first OK is refused.
                    h.Set(d, "txtStationID", "20101");
                    h.Set(d, "txtSubCityName", "新安");
                    h.Set(d, "txtBelongStationID", "201");
                    h.Click(d, "btnOK");
                    Assert.Equal("指定的【编码】已经存在，不能重复添加，请修改", h.Messages.Last());
                    h.Set(d, "txtStationID", "20109");
                    h.Set(d, "txtSubCityType", "1");
                    h.Set(d, "txtProvinceID", "41");
                    h.Set(d, "txtAreaName", "洛阳市");
                    h.Click(d, "btnOK");
                    // BelongHQ '800' and IsValid '1' are set by the dialog, not typed in.
                    DataRow sub = Db.Table("select SubCityName, BelongStationID, BelongHQ, IsValid from TM_SubCity where StationID='20109'").Rows[0];
                    Assert.Equal(new object[] { "新安", "201", "800", "1" }, sub.ItemArray);

                    h.Click(f, "btnSearch");
                    DataTable grid = h.Grid(f);
                    h.FocusRow(f, FormHarness.RowOf(grid, "StationID='20109'"));
                    d = h.Click(f, "btnEdit");
                    h.Set(d, "txtTipInfo", "只收小件");
                    h.Click(d, "btnOK");
                    Assert.Equal("只收小件", Db.Value("select TipInfo from TM_SubCity where StationID='20109'"));

                    // Here export opens the save dialog directly.
                    Form save = h.Click(f, "btnExport");
                    h.Answers.Enqueue(DialogResult.No); // 导出成功，是否打开文件？
                    h.ChooseFile(save, file);
                    DataTable sheet = AsposeExcelTools.ExcelToDataTable(file);
                    // The sheet has one row for each grid row.
                    Assert.Equal(grid.Rows.Count, sheet.Rows.Count);
                    // Sheet columns carry the screen's captions; the tip typed in the edit appears
                    // in the export.
                    Assert.Equal("只收小件", sheet.Select("中转站编码='20109'")[0]["开单提示信息"]);
                }
                finally
                {
                    Db.Exec("delete from TM_SubCity where StationID='20109'");
                    File.Delete(file);
                }
            }
        }


        [Fact]
        public void OfficeSet_NewWantsAnAmount_EditSaves_DeleteRemoves()
        {
            using (var h = new FormHarness())
            {
                string file = Path.Combine(Path.GetTempPath(), Db.Uid("office") + ".xls");
                try
                {
                    Form f = h.Open(Ui + "FrmOfficeSet");
                    Form d = h.Click(f, "btnAddNew");
                    h.Set(d, "txtType", "0101");
                    h.Set(d, "txtObject", "0");
                    h.Click(d, "btnOK");
                    // The amount is required before the record can be saved.
                    Assert.Equal("请输入扣除金额", h.Messages.Last());
                    h.Set(d, "txtCost", "300");
                    h.Click(d, "btnOK");
                    DataRow office = Db.Table("select Type, Object, Cost, Recorder from TFin_Office").Rows.Cast<DataRow>().Single();
                    // Cost is saved as decimal 300, and Recorder is the operator.
                    Assert.Equal(new object[] { "0101", "0", 300m, "系统管理员" }, office.ItemArray);

                    h.Click(f, "btnSearch");
                    // The grid shows the name looked up from type 0101.
                    Assert.Equal("办公用品", h.Grid(f).Rows.Cast<DataRow>().Single()["Name"]);
                    h.FocusRow(f, 0);
                    d = h.Click(f, "btnUpd");
                    h.Set(d, "txtCost", "250");
                    h.Click(d, "btnOK");
                    Assert.Equal(250m, Db.Value("select Cost from TFin_Office"));

                    // the export (the form has no button for it) writes the records
                    Form save = h.Start(() => f.GetType().GetMethod("btnExport_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                    h.Answers.Enqueue(DialogResult.No); // 导出成功，是否打开文件？
                    h.ChooseFile(save, file);
                    DataRow row = AsposeExcelTools.ExcelToDataTable(file).Rows.Cast<DataRow>().Single();
                    // The amount is written with two decimals.
                    Assert.Equal(new[] { "0101", "250.00", "系统管理员" }, new[] { row["费用编码"], row["费用金额"], row["操作人"] }.Select(v => v.ToString()));

                    h.FocusRow(f, 0);
                    // Delete here acts on the focused row.
                    h.Click(f, "btnDel");
                    Assert.Equal(0L, Convert.ToInt64(Db.Value("select count(*) from TFin_Office")));
                }
                finally
                {
                    Db.Exec("delete from TFin_Office");
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void StandardSet_WantsEveryComingMonth_SavesTwelveTargetsWithTheDailyTarget()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmStandardSet");
                    h.Set(f, "txtStandardType", "正货货量指标");
                    h.Set(f, "txtStandardYear", "2030");
                    // Fills every month except May with month times 3100; for example, January
                    // gets 3100 and February gets 6200.
                    for (int month = 1; month <= 12; month++)
                    {
                        // Leaving May empty triggers the missing-month check.
                        if (month == 5) continue;
                        h.Set(h.Get<Control>(f, "userStandartItem" + month), "txtStandardMoney", (month * 3100).ToString());
                    }
                    h.Click(f, "btnLoad");
                    Assert.Equal("请输入5月考核指标", h.Messages.Last());
                    // 15500 follows the same rule, 5 times 3100.
                    h.Set(h.Get<Control>(f, "userStandartItem5"), "txtStandardMoney", "15500");
                    h.Click(f, "btnLoad");
                    Assert.Equal("设置成功!", h.Messages.Last());
                    // One row per month, ordered by the month text.
                    DataTable set = Db.Table("select StandardMonth, StandardMoney, MonthDays, DayStandard from TSTD_StandardSet where StandardType='正货货量指标' and StandardMonth like '2030-%' order by StandardMonth");
                    Assert.Equal(12, set.Rows.Count);
                    // For February, 6200 over 28 days is 221.428…, stored as 221.43.
                    Assert.Equal(new object[] { "2030-02", 6200m, 28, 221.43m }, set.Rows[1].ItemArray);

                    h.Set(f, "txtStandardYear", "2029");
                    // Switching the year away and back makes the screen reload the saved targets,
                    // so February's box shows 6200.00.
                    h.Set(f, "txtStandardYear", "2030");
                    Assert.Equal("6200.00", h.Ui(() => FormHarness.Find(FormHarness.Find(f, "userStandartItem2"), "txtStandardMoney").Text));
                }
                finally
                {
                    // Removes every month row of the test year.
                    Db.Exec("delete from TSTD_StandardSet where StandardMonth like '2030-%'");
                }
            }
        }

        [Fact]
        public void FreightReturnApply_RejectWantsAMemo_RecordsTheDecisionAndTheEvent_DecidedRequestIsLocked()
        {
            // Makes a bill running from 201 to 101; its Id links the request row, and its No links
            // the event rows.
            var b = HubBills.Add("已返总", end: "101", start: "201");
            // An open request, DealState '0', for that bill.
            Db.Exec("insert into TF_FreightReturnApply (BillPkId, StartStation, EndStation, ApplyPerson, ApplyDate, ApplyReason, DealState) values (@p0, '201', '101', '洛阳分公司-洛阳分公司经理', now(), '收货人拒收', '0')", b.Id);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFreightReturnApplyList");
                    h.Set(f, "txtBillID", b.No);
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, 0);
                    Form d = h.Click(f, "btnEdit");
                    Assert.Equal("收货人拒收", h.Ui(() => FormHarness.Find(d, "txtApplyReason").Text));
                    h.Click(d, "btnAddMemo");
                    // Rejecting or accepting requires a memo.
                    Assert.Equal("备注信息不能为空！", h.Messages.Last());
                    // -1 selects the reject choice in the radio group.
                    h.Set(d, "rgDeal", "-1");
                    h.Set(d, "txtMemo", "货物已修复");
                    h.Click(d, "btnAddMemo");
                    // A recorded decision closes the dialog.
                    Assert.False(h.Ui(() => d.Visible));
                    DataRow apply = Db.Table("select DealState, DealResult from TF_FreightReturnApply where BillPkId=@p0", b.Id).Rows[0];
                    // A rejected request is stored as DealState '2'.
                    Assert.Equal("2", apply["DealState"]);
                    // DealResult begins with the memo, the operator and today's date in
                    // yyyy-MM-dd; StartsWith allows for any text after that.
                    Assert.StartsWith("货物已修复(系统管理员)(" + DateTime.Today.ToString("yyyy-MM-dd") + ")", apply["DealResult"].ToString());
                    // Exactly one event row is written, with the reject action and the memo as its
                    // description.
                    Assert.Equal(new object[] { "驳回申请", "货物已修复" }, Db.Table("select DirectName, Description from TF_FreightEvent where BillID=@p0", b.No).Rows.Cast<DataRow>().Single().ItemArray);

                    // Clearing the state filter lists the decided request again.
                    h.Set(f, "txtDealState", "");
                    h.Click(f, "btnSearch");
                    Assert.Equal("驳回", h.Grid(f).Rows.Cast<DataRow>().Single()["DealState"]);
                    h.FocusRow(f, 0);
                    d = h.Click(f, "btnEdit");
                    // A decided request opens read-only, with its decision button disabled.
                    Assert.False(h.Ui(() => FormHarness.Find(d, "btnAddMemo").Enabled));
                }
            }
            finally
            {
                Db.Exec("delete from TF_FreightReturnApply where BillPkId=@p0", b.Id);
                // Removes the request first, then the bill it points to.
                HubBills.Remove(b);
            }
        }

        [Fact]
        public void MemberS_EditAddsTheMembersSenders_SenderWantsAPhone()
        {
            // Copies member M1701 under a new ID with its own IDCard, so the test's edits never
            // touch the seeded member.
            string id = Db.Uid("M");
            Db.Exec("insert into TC_MemberS (OpeningStation, MemberID, MemberName, BankName, OpeningBank, BankCard, CardName, TransType, LevelCode, IsBlackList, IsValid, Sex, Company, Tel," +
                " Address, MDate, IDCard, PayType, BalanceStation, IsBack, IsSMSSend, IsVIP, IfDiscount, IsOnline, MemberTakeDays, AllowInform, MustBF, PoundageLimit)" +
                " select OpeningStation, @p0, MemberName, BankName, OpeningBank, BankCard, CardName, TransType, LevelCode, IsBlackList, IsValid, Sex, Company, Tel, Address, MDate, '410100199001010036'," +
                " PayType, BalanceStation, IsBack, IsSMSSend, IsVIP, IfDiscount, IsOnline, MemberTakeDays, AllowInform, MustBF, PoundageLimit from TC_MemberS where MemberID='M1701'", id);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmMemberSList");
                    h.Set(f, "txtMemberID", id);
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, 0);
                    Form d = h.Click(f, "btnEdit");
                    Assert.Equal(id, h.Ui(() => FormHarness.Find(d, "txtMemberID").Text));
                    h.Set(d, "txtfhr", "牡丹王经理");
                    h.Click(d, "btnCreate");
                    // A sender without a phone is refused.
                    Assert.Equal("请输入发货人电话", h.Messages.Last());
                    h.Set(d, "txtdh", "13700001111");
                    h.Click(d, "btnCreate");
                    h.Set(d, "txtfhr", "牡丹李会计");
                    h.Set(d, "txtdh", "13700002222");
                    // Adds the second sender; both wait in the dialog until OK saves them.
                    h.Click(d, "btnCreate");
                    h.Click(d, "btnOK");
                    // The recorded messages become the failure text, so a blocking message appears
                    // in the report.
                    Assert.False(h.Ui(() => d.Visible), string.Join(" | ", h.Messages));
                }
                // Checked after the harness is gone; ordinal sorting fixes the order of the two
                // joined name and phone strings.
                Assert.Equal(new[] { "牡丹李会计 13700002222", "牡丹王经理 13700001111" },
                    Db.Table("select concat(SendName, ' ', SendPhone) from TC_MemberSName where MemberID=@p0 order by SendName", id).Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(x => x, StringComparer.Ordinal).ToArray());
            }
            finally
            {
                // Deletes the member's senders before the member itself.
                Db.Exec("delete from TC_MemberSName where MemberID=@p0", id);
                Db.Exec("delete from TC_MemberS where MemberID=@p0", id);
            }
        }

        /// <summary>Ticks exactly these stations in the dialog's station list (CLBWokers), as clicks on its boxes do.</summary>
        private static void TickStations(FormHarness h, Form dialog, params string[] stations)
        {
            // Walks every item, checking exactly those whose value is listed and unchecking the
            // rest, so a call with no stations clears the list.
            h.Ui(() =>
            {
                // The station list control must hold exactly one CheckedListBox; Single fails
                // otherwise.
                var boxes = FormHarness.All(FormHarness.Find(dialog, "CLBWokers")).OfType<CheckedListBox>().Single();
                for (int i = 0; i < boxes.Items.Count; i++)
                {
                    var item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)boxes.Items[i];
                    // An item's station code is the Value of the CListItem stored as its value.
                    boxes.SetItemCheckState(i, stations.Contains(((MELNEMEX.Framework.Commons.CListItem)item.Value).Value) ? CheckState.Checked : CheckState.Unchecked);
                }
            });
        }

        [Fact]
        public void UserSelectStation_WantsAStation_SavesTheUsersStations_ListShowsThem()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmUserStationList");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "Name='zz101'"));
                    Form d = h.Click(f, "btnEdit");
                    // Ticks no station, so the save must be refused.
                    TickStations(h, d);
                    h.Click(d, "btnSave");
                    Assert.Equal("请选择网点！", h.Messages.Last());
                    TickStations(h, d, "101", "102");
                    // The count label follows the ticks.
                    Assert.Equal("2", h.Ui(() => FormHarness.Find(d, "lblStationCount").Text));
                    h.Click(d, "btnSave");
                    // StationList joins the codes with commas, and UserDept is filled in for the
                    // user.
                    Assert.Equal(new object[] { "101,102", "网点管理部" }, Db.Table("select StationList, UserDept from TM_UserPower where UserAccount='zz101'").Rows.Cast<DataRow>().Single().ItemArray);
                    Assert.Equal("101,102", h.Grid(f).Select("Name='zz101'")[0]["StationList"]);

                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "Name='zz101'"));
                    d = h.Click(f, "btnEdit");
                    TickStations(h, d, "102");
                    h.Click(d, "btnSave");
                    // A second save replaces the list rather than adding to it.
                    Assert.Equal("102", Db.Value("select StationList from TM_UserPower where UserAccount='zz101'"));
                }
                finally
                {
                    // Removes the power row this test created for zz101.
                    Db.Exec("delete from TM_UserPower where UserAccount='zz101'");
                }
            }
        }

        [Fact]
        public void OutsidePersonSelectStation_SavesTheOutsidePersonsStations()
        {
            using (var h = new FormHarness())
            {
                try
                {
                    Form f = h.Open(Ui + "FrmUserStationList");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.RowOf(h.Grid(f), "Name='ly201'"));
                    Form d = h.Click(f, "btnOutside");
                    h.Set(d, "cbxIsOutSideReport", false); // 只显示第二场地发车 off: every station is listed
                    TickStations(h, d, "201", "202");
                    h.Click(d, "btnSave");
                    Assert.Equal("设置成功", h.Messages.Last());
                    // The stored order is 202,201, the reverse of the tick call, and the grid
                    // shows the same text.
                    Assert.Equal("202,201", Db.Value("select StationList from TM_OutsidePersonPower where UserAccount='ly201'"));
                    Assert.Equal("202,201", h.Grid(f).Select("Name='ly201'")[0]["OutsideStationList"]);
                }
                finally
                {
                    // Removes the outside power row this test created for ly201.
                    Db.Exec("delete from TM_OutsidePersonPower where UserAccount='ly201'");
                }
            }
        }

        [Fact]
        public void PrintSet_ChecksOffsetsAndPort_SavesToTheRegistry_TestPrintGoesToThePrintStandIn()
        {
            using (var h = new FormHarness())
            {
                // Registry keys the print screen writes; the values read first are written back in
                // finally.
                string[] keys = { "FrmPrintSet_Printer", "FrmPrintSet_X", "FrmPrintSet_Y", "FrmPrintSet_Model", "FrmPrintSet_Port", "FrmPrintSet_Name" };
                string[] before = keys.Select(MELNEMEX.Framework.Commons.RegistryHelper.GetValue).ToArray();
                try
                {
                    Form f = h.Open(Ui + "FrmPrintSet");
                    h.Set(f, "txtBillModel", "针式");
                    // A non-numeric left offset for the dot-matrix model is refused.
                    h.Set(f, "txtBillX", "左");
                    h.Click(f, "btnOK");
                    Assert.Equal("左右偏移量为空或非数字", h.Messages.Last());
                    h.Set(f, "txtBillModel", "热敏"); // 80 mm thermal paper: no offsets
                    h.Set(f, "txtLabeModel", "斑马GK888");
                    // The label printer needs a port.
                    h.Set(f, "txtLabelPort", "");
                    h.Click(f, "btnOK");
                    Assert.Equal("请输入打印机端口", h.Messages.Last());
                    h.Set(f, "txtLabelPort", "LPT1");
                    h.Click(f, "btnOK");
                    Assert.Equal("打印设置修改成功", h.Messages.Last());
                    // Take(5) leaves out the name key; the thermal model saves both offsets as 0.
                    Assert.Equal(new[] { "热敏", "0", "0", "斑马GK888", "LPT1" }, keys.Take(5).Select(MELNEMEX.Framework.Commons.RegistryHelper.GetValue).ToArray());

                    // no printer here: the Lodop stand-in writes the job's texts to the temp folder
                    var printed = Directory.GetFiles(Path.GetTempPath(), "*.txt");
                    // Text files already in the temp folder are excluded, and only new ones
                    // holding the bill title count as jobs.
                    h.Click(f, "btnPrint1");
                    string[] jobs = Directory.GetFiles(Path.GetTempPath(), "*.txt").Except(printed).Where(j => File.ReadAllText(j).Contains("远航速运发货单")).ToArray();
                    Assert.Equal(2, jobs.Length); // the station's copy and the customer's copy
                    // Deletes the job files this print produced.
                    foreach (string job in jobs) File.Delete(job);
                }
                finally
                {
                    // Writes each saved value back under its key, undoing the screen's changes.
                    for (int i = 0; i < keys.Length; i++) MELNEMEX.Framework.Commons.RegistryHelper.SaveValue(keys[i], before[i]);
                }
            }
        }
    }
}
