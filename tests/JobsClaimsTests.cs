/*
 * Runs the claim screens end to end through FormHarness and checks the rows they leave in the
 * database. Each test first seeds its own freight bill with Bill, and often a claim with Claim. It
 * then opens forms by full type name, fills controls and clicks buttons, and asserts on the
 * messages shown and on the rows read back through Db. The tests cover reporting and survey,
 * review, cancellation and reversal, bank download and sign-back, cash payout, and the liability
 * and statistics queries. Every test deletes what it created in a finally block by calling Cleanup
 * for each bill, and also removes or restores the shared download and fund-pool rows it touched.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>The claim screens opened from the menu (as admin, station 900) and their jobs.</summary>
    public class JobsClaimsTests
    {
        /// <summary>
        /// Namespace prefix joined to a form class name for h.Open; for example, Ui +
        /// "FrmClaimsDealNew" gives "Zendator.LMS.UI.FrmClaimsDealNew".
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";

        // ------------------------------------------------------------------ claim handling, current flow

        [Fact]
        public void ClaimReport_NewReport_SavesClaimWithLiabilityAndPreDeduction()
        {
            // A picked-up bill with no COD, so the report below has no cash-on-delivery change to
            // deal with.
            string bill = Bill("已提", 0);
            // The try/finally makes Cleanup run even when an assertion fails part way, so no
            // half-built claim is left behind for a later run.
            try
            {
                // All UI work happens inside this using block, and the database is checked only
                // after the harness is disposed.
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsDealNew");
                    // Clicking btnSurvey on the list returns the new report form it opens; all
                    // later field settings go to that form, not to the list.
                    Form r = h.Click(list, "btnSurvey");
                    h.Set(r, "txtBillId", bill);
                    // The bill is looked up before any claim field is filled, and the remaining
                    // fields are set only after the search.
                    h.Click(r, "btnSearch");
                    h.Set(r, "txtReportPerson", "张发货");
                    h.Set(r, "txtClaimType", "货损");
                    h.Set(r, "txtMoney", "200");
                    h.Set(r, "txtGoodsClass", "日用百货");
                    h.Set(r, "txtReportContent", "两箱破损");
                    h.Set(r, "txtResult", "外箱破损");
                    h.Set(r, "txtClaimCost", "150");
                    // One liability line of 150 to station 101, which equals the 150 typed into
                    // txtClaimCost; another test shows that a mismatch between these two is
                    // refused.
                    AddDuty(h, r, "网点", "101", "150");
                    h.Click(r, "btnAddPay");
                    Assert.Contains("保存成功", h.Messages);
                }
                // Reads back the single claim saved for the bill; Rows[0] throws if the save wrote
                // nothing.
                DataRow c = Db.Table("select ID,ClaimId,State,ClaimCost,ClaimPlace,ClaimType,DeclareMoney,ClaimantType from TC_Claims where BillId=@p0", bill).Rows[0];
                // The generated claim number must be exactly 14 digits.
                Assert.Matches("^[0-9]{14}$", c["ClaimId"].ToString());
                // State 0 is a claim still under survey. ClaimPlace is expected to be "800" even
                // though the test never types it. The declared 200 and the claim cost 150 are
                // stored separately.
                Assert.Equal(new object[] { 0, 150m, "800", "货损", 200m, "发货人" }, new[] { c["State"], c["ClaimCost"], c["ClaimPlace"], c["ClaimType"], c["DeclareMoney"], c["ClaimantType"] });
                // The liability line is stored against the claim's ID under the column name
                // CliamsId, spelled as in the schema.
                Assert.Equal(150m, Db.Value("select DutyCost from TC_ClaimsDetail where CliamsId=@p0 and DutyType='网点' and DutyId='101'", c["ID"]));
                // Saving also opens a pre-deduction line for the same 150, left in DutyState '0'.
                Assert.Equal(150m, Db.Value("select DutyCost from TC_ClaimsDetailYK where CliamsId=@p0 and DutyState='0'", c["ID"]));
                // Directs joins the direct-record names in ID order, so this checks both which
                // records were written and the order they were written in.
                Assert.Equal("理赔报案,理赔调查,理赔预扣", Directs(bill));
                // No direct record may be left without an operation time.
                Assert.Equal(0L, Db.Value("select count(*) from TF_FreightClaimDirects where BillID=@p0 and OperTime is null", bill));
            }
            finally { Cleanup(bill); }
        }

        [Fact]
        public void ClaimReport_BatchLiabilityToALoadingCrew_SplitsTheCostPerWorker()
        {
            // Same starting point as the first test; here the liability goes to a whole loading
            // crew rather than one station.
            string bill = Bill("已提", 0);
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsDealNew");
                    Form r = h.Click(list, "btnSurvey");
                    h.Set(r, "txtBillId", bill);
                    h.Click(r, "btnSearch");
                    h.Set(r, "txtReportPerson", "张发货");
                    h.Set(r, "txtClaimType", "货损");
                    h.Set(r, "txtMoney", "100.01");
                    h.Set(r, "txtGoodsClass", "日用百货");
                    h.Set(r, "txtReportContent", "装车摔坏");
                    h.Set(r, "txtResult", "装车一组责任");
                    h.Set(r, "txtClaimCost", "100.01");
                    // Opens the worker-selection dialog for a crew, whose name is given in the
                    // trailing comment.
                    Form w = h.Click(r, "btnBatchInsert");      // 批量添加: FrmWorkersSignSel
                    h.Set(w, "txtWorkGroup", "G001");
                    h.Click(w, "btnOK");
                    // Confirming a crew with nobody ticked is refused with a prompt to choose the
                    // liable people.
                    Assert.Contains("请选择责任人", h.Messages);
                    // chkAll ticks every worker of crew G001, which the assertions below show to
                    // be two workers.
                    h.Set(w, "chkAll", true);
                    h.Set(w, "txtDutyCost", "100.01");
                    h.Click(w, "btnOK");
                    h.Click(r, "btnAddPay");
                    Assert.Contains("保存成功", h.Messages);
                }
                // 100.01 over two workers: 50.01 each, the last one takes what is left
                DataTable d = Db.Table("select DutyType,DutyId,DutyName,DutyPerson,DutyPersonName,DutyCost from TC_ClaimsDetail where CliamsId=(select ID from TC_Claims where BillId=@p0) order by DutyPerson", bill);
                // 100.01 split over two workers gives W001 the rounded share 50.01; W002 gets the
                // rest, 100.01 − 50.01 = 50.00, so the lines still add up to exactly 100.01.
                Assert.Equal(new object[] { "装卸班组", "G001", "装车一组", "W001", "刘组长", 50.01m }, d.Rows[0].ItemArray);
                Assert.Equal(new object[] { "装卸班组", "G001", "装车一组", "W002", "张工", 50.00m }, d.Rows[1].ItemArray);
            }
            finally { Cleanup(bill); }
        }

        /// <summary>
        /// Submitting a surveyed claim for review can also lower the bill's COD through the
        /// COD-edit dialog.
        /// </summary>
        [Fact]
        public void ClaimReport_SubmitForAudit_ReducesCodThroughBillModifyCost()
        {
            // A bill in sorting at Zhengzhou with a COD of 500; the state is chosen so that the
            // COD edit is allowed.
            string bill = Bill("在郑州分拣", 500);   // FreightBillModify refuses a COD edit in 待运/分拣配载/已提/派送中…
            // An existing claim in state 0 (under survey) for 100 with no survey result yet, so it
            // can be opened from the list.
            Claim(bill, 0, 100, "");
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsDealNew");
                    h.Set(list, "txtBillId", bill);
                    h.Click(list, "btnSearch");
                    // Double-clicking the first result opens the existing claim for editing
                    // instead of a new report.
                    Form r = h.DoubleClickRow(list, 0);
                    // State 0 is shown on the form as "调查中".
                    Assert.Equal("调查中", h.Get<Control>(r, "lblState").Text);
                    h.Set(r, "txtResult", "同意赔付");
                    // Answering yes to both prompts is enough to reach the COD-edit form, which
                    // btnAudit returns.
                    Form m = h.Click(r, "btnAudit");           // 提交审核? 是 → 减免货款? 是 → 代收款修改
                    // The COD-edit dialog starts from the bill's current COD of 500.
                    Assert.Equal("500", h.Get<Control>(m, "txtOldCost").Text);
                    // The change is entered as a signed delta: 500 + (−100) leaves the 400 checked
                    // below.
                    h.Set(m, "txtChangeCost", "-100");
                    h.Set(m, "txtRemark", "理赔减免");
                    h.Click(m, "btnSave");
                    Assert.Contains("修改成功！", h.Messages);
                    Assert.Contains("提交成功", h.Messages);
                }
                // Submitting stamps DCOverTime, which marks the survey as finished and is what the
                // review list later filters on.
                DataRow c = Db.Table("select DCOverTime,SurveyResult from TC_Claims where BillId=@p0", bill).Rows[0];
                Assert.NotEqual(DBNull.Value, c["DCOverTime"]);
                // The stored survey result is the typed text followed by the operator's name in
                // brackets.
                Assert.StartsWith("同意赔付(系统管理员", c["SurveyResult"].ToString());
                Assert.Equal(400m, Db.Value("select Commision from TF_FreightBill where BillID=@p0", bill));
                // The COD edit leaves exactly one freight event named "代收款修改" on the bill.
                Assert.Equal(1L, Db.Value("select count(*) from TF_FreightEvent where BillID=@p0 and DirectName='代收款修改'", bill));
            }
            finally { Cleanup(bill); }
        }

        /// <summary>
        /// Three refusals on one claim: an empty survey result, a liability split that does not
        /// match the total, and a cancellation without a reason.
        /// </summary>
        [Fact]
        public void ClaimReport_Rules_ResultRequired_SplitMustMatchTotal_CancelNeedsMemo()
        {
            string bill = Bill("已提", 0);
            // Claim gives this claim one liability line of 100 and an open pre-deduction of 100.
            Claim(bill, 0, 100, "");
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsDealNew");
                    h.Set(list, "txtBillId", bill);
                    h.Click(list, "btnSearch");
                    Form r = h.DoubleClickRow(list, 0);
                    // Submitting with no survey result is refused before anything else is checked.
                    h.Click(r, "btnAudit");
                    Assert.Contains("请输入调查结果", h.Messages);
                    h.Set(r, "txtResult", "多赔五十");
                    // Raising the total to 150 while the only liability line stays at 100 makes
                    // the next submit fail the sum check.
                    h.Set(r, "txtClaimCost", "150");
                    h.Click(r, "btnAudit");
                    Assert.Contains("责任人金额合计与总金额不等", h.Messages);
                    // btnCancelClaim opens a reason dialog; the claim is cancelled only when that
                    // dialog is confirmed with a reason.
                    Form cx = h.Click(r, "btnCancelClaim");
                    h.Click(cx, "btnOK");
                    Assert.Contains("请输入销单原因", h.Messages);
                    h.Set(cx, "txtMemo", "客户撤案");
                    h.Click(cx, "btnOK");
                }
                DataRow c = Db.Table("select State,DCOverTime,CancelRemark from TC_Claims where BillId=@p0", bill).Rows[0];
                // Cancelling sets State to −1, leaves DCOverTime empty because the claim was never
                // submitted, and stores the typed reason.
                Assert.Equal(new object[] { -1, DBNull.Value, "客户撤案" }, new[] { c["State"], c["DCOverTime"], c["CancelRemark"] });
                // the pre-deduction is returned: the open line closed and a negative line added
                Assert.Equal(0m, Db.Value("select sum(DutyCost) from TC_ClaimsDetailYK where CliamsId=(select ID from TC_Claims where BillId=@p0)", bill));
            }
            finally { Cleanup(bill); }
        }

        /// <summary>
        /// A quick claim is refused on a first report, then paid from the fund pool when it is
        /// signed back, and the pool is refilled when the payout order is issued.
        /// </summary>
        [Fact]
        public void QuickClaim_FirstReportRefused_FundPaysOnSignBack_OrderRefillsIt()
        {
            // fresh has no claim yet and is used for the refused first report; bill already has a
            // saved claim, so quick handling is allowed on it.
            string fresh = Bill("已提", 0), bill = Bill("已提", 0);
            Claim(bill, 0, 100, "");
            // The pool balance is read before anything runs; the assertions compare against it and
            // the finally block writes it back.
            decimal pool = Convert.ToDecimal(Db.Value("select SumFund from TFin_BfFundPool order by ID limit 1"));
            // Declared outside the try so the finally block can delete the download header; it
            // stays 0 if the test fails before the insert.
            long down = 0;
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsDealNew");
                    Form r = h.Click(list, "btnSurvey");
                    h.Set(r, "txtBillId", fresh);
                    h.Click(r, "btnSearch");
                    // Setting txtIsQuickClaims to "1" marks the claim as a quick claim.
                    h.Set(r, "txtIsQuickClaims", "1");
                    h.Click(r, "btnAudit");
                    // A quick claim is refused on a first report: a survey record must be saved
                    // once before it is allowed.
                    Assert.Contains("初次上报不能进行快速理赔，请先保存一次调查记录", h.Messages);
                    // h.Start runs the close on the form's side so the list can be used again.
                    h.Start(() => r.Close());

                    h.Set(list, "txtBillId", bill);
                    h.Click(list, "btnSearch");
                    r = h.DoubleClickRow(list, 0);
                    h.Set(r, "txtIsQuickClaims", "1");
                    h.Set(r, "txtResult", "快速赔付");
                    h.Set(r, "txtPayeePaper", "41010219800101123X");
                    h.Set(r, "txtPayBank", "工商银行");
                    h.Set(r, "txtPayBankCard", "6222000011112222");
                    h.Set(r, "txtPayCardName", "张发货");
                    h.Click(r, "btnAudit");
                    Assert.Contains("提交成功", h.Messages);
                    // A submitted quick claim is State 11 with IsQuickClaims "1" and TransState
                    // "0" (not yet sent for transfer).
                    Assert.Equal(new object[] { 11, "1", "0" }, Db.Table("select State,IsQuickClaims,TransState from TC_Claims where BillId=@p0", bill).Rows[0].ItemArray);

                    // 资料审核 and 转账下载 done: the claim waits in a download to be signed back
                    Db.Exec("update TC_Claims set TransState='2',AuditStateRecord='已审核',AuditStatePic='已审核' where BillId=@p0", bill);
                    // The download header gets a readable code with a PK prefix, and the sign form
                    // searches by this code.
                    string code = Db.Uid("PK");
                    // The value Db.Exec returns is used as the new header's ID: the detail row
                    // stores it as text in DownBillCode, and cleanup deletes the header by it.
                    down = Db.Exec("insert into TFin_ClaimCostDownload (HQStation,DownBillCode,DownPerson,DownDate,BankType,IsSigned,SumBill,SumClaimCost) values ('800',@p0,'系统管理员',now(),'工商银行','0',1,100)", code);
                    // One detail row for the claim, copying its payee bank fields, with SignState
                    // 'N' (not yet signed).
                    Db.Exec("insert into TFin_ClaimCostDownloadDetail (DownBillCode,BillPkid,ClaimId,ClaimantType,PutStation,TClaimCost,DownPerson,DownDate,SignState,BankName,Account,AccountName) select @p0,f.ID,c.ClaimId,'发货人','900',100,'系统管理员',now(),'N',c.PayBank,c.PayBankCard,c.PayCardName from TC_Claims c join TF_FreightBill f on f.BillID=c.BillId where c.BillId=@p1", down.ToString(), bill);
                    Form sign = h.Open(Ui + "FrmClaimCostSign");
                    h.Set(sign, "txtOrderId", code);
                    h.Click(sign, "btnSearch");
                    // Opens the download, confirms the sign-back and accepts the summary dialog,
                    // all in one chain of returned forms.
                    h.Click(h.Click(h.DoubleClickRow(sign, 0), "btnConfirm"), "btnOK");
                    // Signing back a quick claim pays it out of the fund pool: the balance drops
                    // by the claim's 100.
                    Assert.Equal(pool - 100, Convert.ToDecimal(Db.Value("select SumFund from TFin_BfFundPool order by ID limit 1")));
                    // After payout the quick claim returns to State 0 and TransState becomes "3"
                    // (paid out).
                    Assert.Equal(new object[] { 0, "3" }, Db.Table("select State,TransState from TC_Claims where BillId=@p0", bill).Rows[0].ItemArray);

                    Form audit = h.Open(Ui + "FrmClaimsAuditList");
                    h.Set(audit, "txtBillId", bill);
                    h.Set(audit, "txtReportTime1", null);     // a quick claim has no 调查结束 date
                    h.Set(audit, "txtReportTime2", null);
                    h.Click(audit, "btnSearch");
                    Form edit = h.DoubleClickRow(audit, 0);
                    // The review form labels such a claim "快速理赔已赔付" (quick claim already paid).
                    Assert.Equal("快速理赔已赔付", h.Get<Control>(edit, "lblAuditStateRecord").Text);
                    // Issuing the payout order for an already-paid quick claim puts the 100 back
                    // into the pool.
                    h.Click(edit, "btnAddPay");
                    Assert.Contains("生成赔付单成功", h.Messages);
                }
                // Issuing the order moves the claim to State 2.
                Assert.Equal(2, Db.Value("select State from TC_Claims where BillId=@p0", bill));
                Assert.Equal(pool, Convert.ToDecimal(Db.Value("select SumFund from TFin_BfFundPool order by ID limit 1")));
                // Fund records in ID order are the −100 payout, then the +100 refill, so the pool
                // ends where it started.
                Assert.Equal("-100.00,100.00", string.Join(",", Db.Table("select SumMoney from TFin_BfFundRecord where BillID=@p0 order by ID", bill).Rows.Cast<DataRow>().Select(x => ((decimal)x[0]).ToString("0.00"))));
            }
            finally
            {
                // Writes the saved balance back in case the test stopped between the payout and
                // the refill.
                Db.Exec("update TFin_BfFundPool set SumFund=@p0 order by ID limit 1", pool);
                Db.Exec("delete from TFin_BfFundRecord where BillID=@p0", bill);
                // Both bills are cleaned up, then the download header inserted above is removed by
                // its ID.
                Cleanup(fresh); Cleanup(bill); Db.Exec("delete from TFin_ClaimCostDownload where ID=@p0", down);
            }
        }

        // ------------------------------------------------------------------ claim handling, old flow

        [Fact]
        public void ClaimAdd_OldFlow_SaveIssueOrderConfirmPayment_PrintsBothCopies()
        {
            // The old screen saves the report, issues the payout order on the second tab, confirms
            // payment and prints two copies of the payout slip.
            string bill = Bill("已提", 0);
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsDeal");
                    Form r = h.Click(list, "btnSurvey");
                    h.Set(r, "txtBillId", bill);
                    h.Click(r, "btnSearch");
                    h.Set(r, "txtClaimType", "货丢");
                    h.Set(r, "txtMoney", "100");
                    h.Set(r, "txtResult", "少一件");
                    // The old form takes the claim place as input, unlike the new one.
                    h.Set(r, "txtClaimPlace", "800");
                    h.Set(r, "txtClaimCost", "100");
                    // Liability of 100 to station 102, equal to the total claim cost.
                    AddDuty(h, r, "网点", "102", "100");
                    h.Click(r, "btnAddPay");                  // 预扣记账? 是
                    Assert.Contains("保存成功", h.Messages);
                    // The tab switch runs through h.Ui; btnAudit on the second tab then issues the
                    // payout order.
                    h.Ui(() => h.Get<DevExpress.XtraTab.XtraTabControl>(r, "Claim").SelectedTabPageIndex = 1);
                    // Issuing the order moves the claim to State 2, as the final assertion checks.
                    h.Click(r, "btnAudit");
                    Assert.Contains("生成赔付单成功", h.Messages);
                    // The queued answers are used in order by the next two confirmation prompts,
                    // so their order must match the prompts.
                    h.Answers.Enqueue(DialogResult.Yes);       // 确定付款确认么？
                    h.Answers.Enqueue(DialogResult.No);        // 是否需要减免货款?
                    // btnPayee asks both questions and then returns the payee dialog.
                    Form p = h.Click(r, "btnPayee");
                    Assert.Contains("付款确认成功", h.Messages);
                    h.Set(p, "txtPayeePerson", "张发货");
                    // Confirming the payee opens the first copy of the payout slip.
                    Form copy1 = h.Click(p, "btnOK");
                    Assert.Equal("理赔赔付单（第一联）", copy1.Text);
                    // Closing the first copy is what opens the second one.
                    Form copy2 = h.Start(() => copy1.Close());
                    Assert.Equal("理赔赔付单（第二联）", copy2.Text);
                    h.Start(() => copy2.Close());
                }
                DataRow c = Db.Table("select ID,State,AuditPerson,PayeePerson from TC_Claims where BillId=@p0", bill).Rows[0];
                // The issued claim records the logged-in admin as auditor and the typed payee.
                Assert.Equal(new object[] { 2, "系统管理员", "张发货" }, new[] { c["State"], c["AuditPerson"], c["PayeePerson"] });
                DataTable fin = Db.Table("select StationID,CostFee from TFin_CostAccount where BusinessID=@p0 and Code='003' order by CostFee", c["ID"]);
                // Two cost-account lines with Code '003', ordered by amount: the claim place 800
                // is credited −100 and the liable station 102 is charged +100.
                Assert.Equal(new object[] { "800", -100m, "102", 100m }, new[] { fin.Rows[0][0], fin.Rows[0][1], fin.Rows[1][0], fin.Rows[1][1] });
            }
            finally { Cleanup(bill); }
        }

        // ------------------------------------------------------------------ review and close

        [Fact]
        public void ClaimAudit_IssueOrderThenApprovePayeePapers_SendsToFinance()
        {
            // A claim reaches review after the survey is finished; issuing the order and approving
            // the payee papers passes it to finance for transfer.
            string bill = Bill("已提", 0);
            // dcover stamps DCOverTime, which is what puts the claim into the review list.
            Claim(bill, 0, 200, "调查完毕", dcover: true);
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsAuditList");
                    h.Set(list, "txtBillId", bill);
                    h.Click(list, "btnSearch");
                    Form r = h.DoubleClickRow(list, 0);
                    // Issuing the order charges station 102 and closes the pre-deduction, as
                    // checked after the harness ends.
                    h.Click(r, "btnAddPay");
                    Assert.Contains("生成赔付单成功", h.Messages);
                    h.Set(r, "txtPayeePaper", "410102198001011234");
                    h.Set(r, "txtPayBank", "工商银行");
                    h.Set(r, "txtPayBankCard", "6222020000009999");
                    h.Set(r, "txtPayCardName", "张发货");
                    h.Click(r, "btnAudit");
                    // The first ID number fails the format check, so payee approval is refused and
                    // nothing is stored.
                    Assert.Contains("身份证号格式不正确！", h.Messages);
                    h.Set(r, "txtPayeePaper", "41010219800101123X");
                    h.Click(r, "btnAudit");
                    // With a valid number the payee papers are approved.
                    Assert.Contains("资料审核成功", h.Messages);
                }
                DataRow c = Db.Table("select ID,State,TransState,AuditStateRecord,AuditStatePic,PayBank,PayeePaper from TC_Claims where BillId=@p0", bill).Rows[0];
                // Approved papers give State 2, TransState "1" (ready for bank transfer) and both
                // audit marks "已审核".
                Assert.Equal(new object[] { 2, "1", "已审核", "已审核", "工商银行", "41010219800101123X" },
                    new[] { c["State"], c["TransState"], c["AuditStateRecord"], c["AuditStatePic"], c["PayBank"], c["PayeePaper"] });
                // The liable station 102 carries the full 200 in the cost account.
                Assert.Equal(200m, Db.Value("select CostFee from TFin_CostAccount where BusinessID=@p0 and StationID='102'", c["ID"]));
                // Claim opened a 200 pre-deduction for this state-0 claim; issuing the order
                // brings the sum to 0.
                Assert.Equal(0m, Db.Value("select sum(DutyCost) from TC_ClaimsDetailYK where CliamsId=@p0", c["ID"]));
            }
            finally { Cleanup(bill); }
        }

        /// <summary>
        /// Sending a claim back reopens its survey, and reversal of an approved claim is allowed
        /// only before it has been downloaded.
        /// </summary>
        [Fact]
        public void ClaimAudit_RebackReopensInvestigation_ReverseOnlyBeforeDownload()
        {
            // open is under review; paid is approved and waiting for transfer; sent is already in
            // a bank download.
            string open = Bill("已提", 0), paid = Bill("已提", 0), sent = Bill("已提", 0);
            Claim(open, 0, 100, "调查完毕", dcover: true);
            // TransState "1" means approved and not yet downloaded.
            Claim(paid, 2, 100, "调查完毕", dcover: true, transState: "1");
            // TransState "2" means already downloaded.
            Claim(sent, 2, 100, "调查完毕", dcover: true, transState: "2");
            try
            {
                using (var h = new FormHarness())
                {
                    Form list = h.Open(Ui + "FrmClaimsAuditList");
                    h.Set(list, "txtBillId", open);
                    h.Click(list, "btnSearch");
                    Form r = h.DoubleClickRow(list, 0);
                    // btnReback opens a reason dialog; the claim is sent back when that dialog is
                    // confirmed.
                    Form memo = h.Click(r, "btnReback");
                    h.Set(memo, "txtMemo", "重新调查");
                    h.Click(memo, "btnOK");
                    // Sending back clears DCOverTime, so the claim leaves review and returns to
                    // survey.
                    Assert.Equal(DBNull.Value, Db.Value("select DCOverTime from TC_Claims where BillId=@p0", open));

                    // Switches the list to approved claims ("已审") so btnCZ can act on them.
                    h.Set(list, "txtState", "1");              // 已审
                    // sent is tried first and must be refused; paid is tried second and must be
                    // reversed. Both messages are checked after the loop.
                    foreach (string b in new[] { sent, paid })
                    {
                        h.Set(list, "txtBillId", b);
                        h.Click(list, "btnSearch");
                        h.FocusRow(list, 0);
                        // btnCZ (reversal) acts on the focused row, which is why the loop focuses
                        // row 0 first.
                        h.Click(list, "btnCZ");
                    }
                    Assert.Contains("冲正失败,只有未下载、未回签的已审核记录可以冲正", h.Messages);
                    Assert.Contains("冲正成功", h.Messages);
                }
                // The downloaded claim keeps State 2 because its reversal was refused.
                Assert.Equal(2, Db.Value("select State from TC_Claims where BillId=@p0", sent));
                // The reversed claim ends at State −1.
                Assert.Equal(-1, Db.Value("select State from TC_Claims where BillId=@p0", paid));
                // reversal gives back the station's liability and takes back the payout
                DataTable fin = Db.Table("select StationID,CostFee from TFin_CostAccount where BusinessID=(select ID from TC_Claims where BillId=@p0) order by StationID", paid);
                // Claim writes no cost-account rows, so these come from the reversal alone:
                // station 102 gets −100 and claim place 800 gets +100.
                Assert.Equal(new object[] { "102", -100m, "800", 100m }, new[] { fin.Rows[0][0], fin.Rows[0][1], fin.Rows[1][0], fin.Rows[1][1] });
            }
            finally { Cleanup(open); Cleanup(paid); Cleanup(sent); }
        }

        // ------------------------------------------------------------------ payout: bank transfer and cash

        [Fact]
        public void ClaimCostDown_DownloadsClaimsReadyForTransfer_ExportsBankFile()
        {
            string bill = Bill("已提", 0);
            // An approved claim waiting for transfer, with payee bank fields filled because
            // payBank is not empty.
            Claim(bill, 2, 150, "调查完毕", dcover: true, transState: "1", payBank: "农业银行");
            // A temporary file with a fresh name receives the export and is deleted in the finally
            // block.
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("pk") + ".xls");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmClaimCostDown");
                    h.Set(f, "txtBillID", bill);
                    // Limits the list to standard claims, which excludes quick ones.
                    h.Set(f, "txtIsQuickClaims", "标准");
                    h.Click(f, "btnSearch");
                    Assert.Equal(1, h.Grid(f).Rows.Count);
                    // btnDownLoad opens a summary dialog that counts the selected claims before
                    // confirming.
                    Form d = h.Click(f, "btnDownLoad");
                    Assert.Equal("1", h.Get<Control>(d, "lblBillCount").Text);
                    h.Click(d, "btnOK");
                    Assert.Contains("下载成功！", h.Messages);
                    h.Answers.Enqueue(DialogResult.No);        // 导出成功，是否打开文件？
                    // The save dialog that btnImport opens is given the temp path.
                    h.ChooseFile(h.Click(f, "btnImport"), file);
                    Assert.Contains("导出成功，是否打开文件？", h.Messages);
                }
                Assert.True(File.Exists(file));
                DataRow c = Db.Table("select ClaimId,TransState from TC_Claims where BillId=@p0", bill).Rows[0];
                // Downloading moves the claim to TransState "2".
                Assert.Equal("2", c["TransState"]);
                // The detail row's DownBillCode holds the header's ID, not its PK code, which is
                // why the join is on a.ID.
                DataRow d2 = Db.Table("select a.DownBillCode,a.IsSigned,a.SumBill,a.SumClaimCost,b.TClaimCost,b.SignState,b.Account from TFin_ClaimCostDownload a join TFin_ClaimCostDownloadDetail b on b.DownBillCode=a.ID where b.ClaimId=@p0", c["ClaimId"]).Rows[0];
                Assert.StartsWith("PK", d2["DownBillCode"].ToString());
                // IsSigned '0' and SignState 'N' mean the download is not yet signed back; the
                // account is the "6222" + bill value that Claim wrote.
                Assert.Equal(new object[] { "0", 1, 150m, 150m, "N", "6222" + bill }, new[] { d2["IsSigned"], d2["SumBill"], d2["SumClaimCost"], d2["TClaimCost"], d2["SignState"], d2["Account"] });
            }
            finally { Cleanup(bill); File.Delete(file); }
        }

        [Fact]
        public void ClaimCostDown_RejectSendsPayeePapersBackToReview()
        {
            // Same approved, not-yet-downloaded claim as in the download test.
            string bill = Bill("已提", 0);
            Claim(bill, 2, 150, "调查完毕", dcover: true, transState: "1", payBank: "农业银行");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmClaimCostDown");
                    h.Set(f, "txtBillID", bill);
                    h.Set(f, "txtIsQuickClaims", "标准");
                    h.Click(f, "btnSearch");
                    // btnBack acts on the focused row.
                    h.FocusRow(f, 0);
                    h.Click(f, "btnBack");
                    Assert.Contains("驳回成功", h.Messages);
                }
                // Rejecting sends the claim back to State 1 with the papers marked "已驳回" and
                // TransState "0", so the payee papers must be reviewed again.
                Assert.Equal(new object[] { 1, "已驳回", "0" }, Db.Table("select State,AuditStatePic,TransState from TC_Claims where BillId=@p0", bill).Rows[0].ItemArray);
                // The rejection leaves exactly one direct record; Db.Value reads it by name.
                Assert.Equal("驳回重新审核资料", Db.Value("select DirectName from TF_FreightClaimDirects where BillID=@p0", bill));
            }
            finally { Cleanup(bill); }
        }

        [Fact]
        public void ClaimCostSign_TickedRowsArePaid_UntickedGoBackToTransferWithReason()
        {
            // Two downloaded claims in one batch: bill a for 80 is paid, and bill b for 60 is
            // unticked and returned.
            string a = Bill("已提", 0), b = Bill("已提", 0);
            Claim(a, 2, 80, "调查完毕", dcover: true, transState: "2", payBank: "建设银行");
            Claim(b, 2, 60, "调查完毕", dcover: true, transState: "2", payBank: "建设银行");
            string code = Db.Uid("PK");
            // The header totals must match the details: 2 bills, 80 + 60 = 140.
            long down = Db.Exec("insert into TFin_ClaimCostDownload (HQStation,DownBillCode,DownPerson,DownDate,BankType,IsSigned,SumBill,SumClaimCost) values ('800',@p0,'系统管理员',now(),'建设银行','0',2,140)", code);
            // One detail per claim, each carrying its own claim cost.
            Db.Exec("insert into TFin_ClaimCostDownloadDetail (DownBillCode,BillPkid,ClaimId,ClaimantType,PutStation,TClaimCost,DownPerson,DownDate,SignState,BankName,Account,AccountName) select @p0,f.ID,c.ClaimId,'发货人','900',c.ClaimCost,'系统管理员',now(),'N',c.PayBank,c.PayBankCard,c.PayCardName from TC_Claims c join TF_FreightBill f on f.BillID=c.BillId where c.BillId in (@p1,@p2)", down.ToString(), a, b);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmClaimCostSign");
                    h.Set(f, "txtOrderId", code);
                    h.Click(f, "btnSearch");
                    Form d = h.DoubleClickRow(f, 0);
                    // The sign dialog lists both claims of the download.
                    Assert.Equal(2, h.Grid(d).Rows.Count);
                    h.Set(d, "txtBillID", b);                 // the bill number typed + Enter unticks its row
                    // OnKeyDown is protected, so it is called through reflection, on the UI
                    // thread, with Return as the key.
                    h.Ui(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(FormHarness.Find(d, "txtBillID"), new object[] { new KeyEventArgs(Keys.Return) }));
                    Form c = h.Click(d, "btnConfirm");
                    // With one row ticked and one unticked, the summary shows 1 passed, 1
                    // cancelled and 80.00 passed.
                    Assert.Equal(new[] { "1", "1", "80.00" }, new[] { h.Get<Control>(c, "lblPassCount").Text, h.Get<Control>(c, "lblCancelCount").Text, h.Get<Control>(c, "lblPassMoney").Text });
                    h.Click(c, "btnOK");
                    // Any unticked row needs a reason for the failed sign-back before the dialog
                    // accepts.
                    Assert.Contains("请输入回签失败原因", h.Messages);
                    h.Set(c, "txtMemo", "账号错误");
                    h.Click(c, "btnOK");
                    Assert.Contains("赔付款发放成功！", h.Messages);
                }
                // The ticked claim becomes TransState "3" (paid out) and records who paid it.
                Assert.Equal(new object[] { "3", "系统管理员" }, Db.Table("select TransState,PutOutPerson from TC_Claims where BillId=@p0", a).Rows[0].ItemArray);
                // The unticked claim returns to TransState "1", so it can be downloaded again.
                Assert.Equal("1", Db.Value("select TransState from TC_Claims where BillId=@p0", b));
                // Ordered by amount, the 80 row is signed 'Y' and the 60 row is marked 'B'.
                Assert.Equal("Y,B", string.Join(",", Db.Table("select SignState from TFin_ClaimCostDownloadDetail where DownBillCode=@p0 order by TClaimCost desc", down.ToString()).Rows.Cast<DataRow>().Select(x => x[0])));
                // The header is marked signed, with only the passed bill and its 80 counted.
                Assert.Equal(new object[] { "1", 1, 80m }, Db.Table("select IsSigned,PassBill,PassClaimCost from TFin_ClaimCostDownload where ID=@p0", down).Rows[0].ItemArray);
                // The returned claim gets a "撤消下载" (download cancelled) direct record that carries
                // the typed reason.
                Assert.Equal("撤消下载", Db.Value("select DirectName from TF_FreightClaimDirects where BillID=@p0 and Description='账号错误'", b));
            }
            finally { Cleanup(a); Cleanup(b); Db.Exec("delete from TFin_ClaimCostDownloadDetail where DownBillCode=@p0", down.ToString()); Db.Exec("delete from TFin_ClaimCostDownload where ID=@p0", down); }
        }

        /// <summary>
        /// A cash payout of an issued claim that was never sent for transfer; the payee name is
        /// required.
        /// </summary>
        [Fact]
        public void FinancePutout_CashPayoutRecordsPayee_NameRequired()
        {
            string bill = Bill("已提", 0);
            // TransState "0" means the claim was not sent for transfer, so it is paid in cash from
            // this screen.
            Claim(bill, 2, 120, "调查完毕", dcover: true, transState: "0");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmFinancePutout");
                    h.Set(f, "txtBillId", bill);
                    h.Click(f, "btnSearch");
                    Assert.Equal(1, h.Grid(f).Rows.Count);
                    h.FocusRow(f, 0);
                    // btnPutOut acts on the focused row and opens the payout dialog.
                    Form d = h.Click(f, "btnPutOut");
                    // The dialog shows the claim cost with two decimals.
                    Assert.Equal("120.00", h.Get<Control>(d, "lblClaimCost").Text);
                    h.Click(d, "btnOK");
                    // Confirming without a payee is refused.
                    Assert.Contains("请输入领款人", h.Messages);
                    h.Set(d, "txtPayeePerson", "卫发货");
                    h.Set(d, "txtPayeeMemo", "现金");
                    h.Click(d, "btnOK");
                    Assert.Contains("发放成功", h.Messages);
                    Assert.Equal(0, h.Grid(f).Rows.Count);       // the list of unpaid claims no longer holds it
                }
                DataRow c = Db.Table("select PayeePerson,PayeeMemo,PutOutPerson,PayeeTime from TC_Claims where BillId=@p0", bill).Rows[0];
                Assert.Equal(new object[] { "卫发货", "现金", "系统管理员" }, new[] { c[0], c[1], c[2] });
                // Paying out stamps PayeeTime.
                Assert.NotEqual(DBNull.Value, c[3]);
            }
            finally { Cleanup(bill); }
        }

        // ------------------------------------------------------------------ liability, deduction and statistics queries

        [Fact]
        public void ClaimsDealDetail_ListsLiabilityLines_DeductRecord_SumsTheShares()
        {
            // The liability-line query and its export, then the deduction-record search in its
            // advanced and summary forms.
            string bill = Bill("已提", 0);
            Claim(bill, 2, 120, "调查完毕", dcover: true, transState: "1");
            // A deduction record of 30 split into shares of 20 + 4 + 6 across the start, middle
            // and end stations.
            Db.Exec("insert into TFin_DeductFeeRecord (FeeType,HappenTime,BillID,SumMoney,SStation,STake,CStation,CTake,EStation,ETake) values ('YTS',now(),@p0,30,'101',20,'800',4,'201',6)", bill);
            // Temp export file with a fresh name, deleted in the finally block.
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("zr") + ".xls");
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmClaimsDealDetail");
                    h.Set(f, "txtBillId", bill);
                    h.Click(f, "btnSearch");
                    // Single throws unless exactly one liability line is listed for the bill.
                    DataRow row = h.Grid(f).Rows.Cast<DataRow>().Single();
                    // The line shows the default duty name that Claim wrote and the full cost of
                    // 120.
                    Assert.Equal(new object[] { "网点", "郑州金水分理处", 120m }, new[] { row["DUTYTYPE"], row["DUTYNAME"], row["DUTYCOST"] });
                    h.Answers.Enqueue(DialogResult.No);        // 导出成功，是否打开文件？
                    h.ChooseFile(h.Click(f, "btnExport"), file);
                    Assert.True(File.Exists(file));

                    Form d = h.Open(Ui + "FrmDeductRecord");
                    // Searching before a type is chosen is refused.
                    h.Click(d, "btnSearch");
                    Assert.Contains("请选择类型", h.Messages);
                    h.Set(d, "txtDutyType", "起站预提");
                    // 高级查询 before any plain search, by 发货人
                    h.AdvanceSearch(d, "发货人", "张发货");
                    Assert.Contains(bill, h.Grid(d).Rows.Cast<DataRow>().Select(r => r["BillID"]));
                    h.Set(d, "txtbillid", bill);
                    // chkHZ switches the search to summary totals for the bill.
                    h.Set(d, "chkHZ", true);
                    h.Click(d, "btnSearch");
                    Assert.Equal(1, h.Grid(d).Rows.Count);
                    // The summary labels show the total and each share: 30.00 = 20.00 + 4.00 +
                    // 6.00.
                    Assert.Equal(new[] { "30.00", "20.00", "4.00", "6.00" }, new[] { "lblSumMoeny", "lblSTake", "lblCTake", "lblETake" }.Select(n => h.Get<Control>(d, n).Text).ToArray());
                }
            }
            finally { Db.Exec("delete from TFin_DeductFeeRecord where BillID=@p0", bill); Cleanup(bill); File.Delete(file); }
        }

        /// <summary>
        /// Counts and sums of payouts per liable party, split by claim type.
        /// </summary>
        [Fact]
        public void ClaimBATJ_PayoutStatistics_CountsAndSumsPerLiableParty()
        {
            // A fresh party name makes the statistics row belong to this test alone.
            string bill1 = Bill("已提", 0), bill2 = Bill("已提", 0), party = Db.Uid("责任");
            Claim(bill1, 2, 120, "调查完毕", dcover: true, transState: "1", claimType: "货丢", dutyName: party);
            Claim(bill2, 2, 80, "调查完毕", dcover: true, transState: "1", claimType: "货损", dutyName: party);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmClaimBATJ");
                    h.Set(f, "txtSearchType", "赔付统计");
                    h.Click(f, "btnSearch");
                    // The liable party appears in the "线路" column; Single throws if it is missing
                    // or repeated.
                    DataRow row = h.Grid(f).Rows.Cast<DataRow>().Single(x => x["线路"].ToString() == party);
                    // One goods-lost claim of 120 and one damage claim of 80 give a total of 2
                    // claims and 200.
                    Assert.Equal(new object[] { 1, 120m, 1, 80m, 2, 200m }, new[] { Convert.ToInt32(row["货丢-票"]), row["货丢-金"], Convert.ToInt32(row["货损-票"]), row["货损-金"], Convert.ToInt32(row["合计-票"]), row["合计-金"] });
                }
            }
            finally { Cleanup(bill1); Cleanup(bill2); }
        }

        /// <summary>
        /// Claim statistics with drill-down into details, the liability chart and the regional-head
        /// assessment.
        /// </summary>
        [Fact]
        public void ClaimStat_Menu_OpensDetailGraphAndAssessmentDrillDowns()
        {
            // A fresh mark is used as both claim type and region, so the statistics rows can be
            // found by it.
            string bill = Bill("已提", 0), open = Bill("已提", 0), mark = Db.Uid("类");
            Claim(bill, 2, 90, "调查完毕", dcover: true, transState: "1", claimType: mark, region: mark);
            // A second claim in the same region, left in state 0 with no survey result.
            Claim(open, 0, 50, "", region: mark);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmClaimStat");
                    // Starts the range a week back, which covers the bills and claims created just
                    // above.
                    h.Set(f, "txtDate1", DateTime.Today.AddDays(-7));
                    h.Click(f, "btnSearch");
                    // Row looks up the row index whose CLAIMTYPE equals the mark.
                    int row = FormHarness.Row(h.Grid(f), "CLAIMTYPE", mark);
                    // The WD column holds the 90 of the issued claim.
                    Assert.Equal(90m, h.Grid(f).Rows[row]["WD"]);
                    // Double-clicking the WD cell opens a detail list holding only that claim's
                    // bill.
                    Form detail = DoubleClickCell(h, f, row, "WD");
                    Assert.Equal(bill, h.Grid(detail).Rows.Cast<DataRow>().Single()["BILLID"]);
                    h.Start(() => detail.Close());

                    Form graph = h.Click(f, "btnGraphDuty");
                    // The chart is read through h.Ui and must hold 5 series.
                    Assert.Equal(5, h.Ui(() => h.Get<DevExpress.XtraCharts.ChartControl>(graph, "chartControl1").Series.Count));
                    h.Start(() => graph.Close());

                    h.Set(f, "txtStatType", "区域负责人考核");
                    h.Click(f, "btnSearch");
                    DataTable t = h.Grid(f);
                    row = FormHarness.Row(t, "REGIONFZR", mark);
                    // For the region, the assertions fix CURMONTH 0, LASTCOUNT 2 (both claims) and
                    // LASTWCL 1.
                    Assert.Equal(new[] { 0, 2, 1 }, new[] { "CURMONTH", "LASTCOUNT", "LASTWCL" }.Select(c => Convert.ToInt32(t.Rows[row][c])).ToArray());
                    Form kh = DoubleClickCell(h, f, row, "LASTWCL");
                    // Drilling into LASTWCL lists only the state-0 claim.
                    Assert.Equal(open, h.Grid(kh).Rows.Cast<DataRow>().Single()["BILLID"]);
                }
            }
            finally { Cleanup(bill); Cleanup(open); }
        }

        // ------------------------------------------------------------------ helpers

        /// <summary>A bill 101 → 201 (SubCity = the end station) in the given state with the given COD.</summary>
        private static string Bill(string state, decimal commision)
        {
            // A bill number from Db.Uid with the LPT prefix; every other table the tests touch is
            // keyed off it.
            string bill = Db.Uid("LPT");
            // Sent three days ago from station 101 to 201, with fixed shipper and consignee data
            // and the given state and COD.
            Db.Exec("insert into TF_FreightBill (BillID,BillCode,SendDate,StartStation,EndStation,SubCity,TransType,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,State,BillType,BillProperty,Carriage,Payment,Commision,FreightValue,BFValue)"
                + " values (@p0,'1',date_sub(now(),interval 3 day),'101','201','洛阳分公司','1','张发货','13911110001','李收货','13922220001','服装','纸箱',2,20,0.2,@p1,'0','0',40,'现付',@p2,0,0)", bill, state, commision);
            return bill;
        }

        /// <summary>A claim on the bill with one liability line 网点 102 (or dutyName) for the whole cost; ClaimPlace 800.</summary>
        private static void Claim(string bill, int state, decimal cost, string survey, bool dcover = false, string transState = "0", string payBank = "",
            string claimType = "货损", string dutyName = "郑州金水分理处", string region = "系统管理员")
        {
            // The claim number is today's yyyyMMdd plus the last six characters of the bill, which
            // is 14 characters; a bill shorter than six characters makes Substring throw.
            string claimId = DateTime.Today.ToString("yyyyMMdd") + bill.Substring(bill.Length - 6);
            // States 1 and 2 count as issued: they get a claim person and time and an audited
            // record. State 2 also gets audited papers, an auditor and an audit date.
            bool issued = state == 1 || state == 2;
            // The returned ID links the detail and pre-deduction rows below. @p5 fills both
            // ClaimCost and DeclareMoney. An empty payBank also leaves the ID, card name and card
            // number empty.
            long id = Db.Exec("insert into TC_Claims (BillId,ClaimId,ReportPerson,ReportTime,ReportContent,Recorder,State,OverruledPerson,OverruledTime,SurveyPerson,SurveyResult,SurveyTime,"
                + "ClaimType,GoodsClass,ClaimPlace,ClaimCost,ReverseStation,ReverseMoney,DeclareMoney,ClaimantType,SourceType,ReportDept,DCOverTime,ClaimPerson,ClaimTime,"
                + "AuditStateRecord,AuditStatePic,AuditPerson,AuditDate,TransState,IsQuickClaims,PayeePaper,PayBank,PayCardName,PayBankCard,PayeeMemo,RegionFZR,AttachGUID,GoodsAttahGUID,PutOutPerson)"
                + " values (@p0,@p1,'张发货',now(),'货损','客服专员',@p2,'客服专员',now(),'客服专员',@p3,now(),@p4,'日用百货','800',@p5,'',0,@p5,'发货人','客服','郑州二七分理处',"
                + (dcover ? "now()" : "null") + "," + (issued ? "'系统管理员',now()" : "null,null") + "," + (issued ? "'已审核'" : "'未审核'") + "," + (state == 2 ? "'已审核','系统管理员',now()" : "'未审核',null,null")
                + ",@p6,'0',@p7,@p8,@p9,@p10,'',@p11,'','','')",
                bill, claimId, state, survey, claimType, cost, transState, payBank == "" ? "" : "41010219800101123X", payBank, payBank == "" ? "" : "张发货", payBank == "" ? "" : "6222" + bill, region);
            // One liability line to station 102 for the whole cost, named by dutyName.
            Db.Exec("insert into TC_ClaimsDetail (CliamsId,DutyType,DutyId,DutyName,DutyCost,DutyPerson,DutyPersonName) values (@p0,'网点','102',@p1,@p2,'','')", id, dutyName, cost);
            // Only unissued claims get an open pre-deduction line for the full cost, which later
            // steps are expected to close.
            if (!issued)
                Db.Exec("insert into TC_ClaimsDetailYK (CliamsId,DutyType,DutyId,DutyPerson,DutyCost,DutyDate,DutyState,DutyName,DutyPersonName) values (@p0,'网点','102','',@p1,now(),'0',@p2,'')", id, cost, dutyName);
        }

        /// <summary>
        /// Fills the liability type, id and cost on a report form, then adds the line with
        /// btnInsert.
        /// </summary>
        private static void AddDuty(FormHarness h, Form f, string type, string id, string cost)
        {
            h.Set(f, "txtDutyType", type);
            h.Set(f, "txtDutyId", id);
            h.Set(f, "txtDutyCost", cost);
            h.Click(f, "btnInsert");
        }

        /// <summary>
        /// Direct-record names for the bill in ID order, joined with commas; an empty string if
        /// there are none.
        /// </summary>
        private static string Directs(string bill)
        {
            return string.Join(",", Db.Table("select DirectName from TF_FreightClaimDirects where BillID=@p0 order by ID", bill).Rows.Cast<DataRow>().Select(r => r[0]));
        }

        /// <summary>Double-clicks the cell of the given field (pointer on it), as FormHarness.DoubleClickRow does for a row.</summary>
        private static Form DoubleClickCell(FormHarness h, Form f, int row, string field)
        {
            // Pending UI messages are pumped before and after, so the grid has been laid out
            // before the click and the dialog has opened before it is returned.
            h.DoEvents();
            Form dialog = h.Start(() =>
            {
                // Takes the first DataGridView found inside any WinGridView on the form.
                DataGridView g = FormHarness.All(f).OfType<WinGridView>().SelectMany(w => FormHarness.All(w)).OfType<DataGridView>().First();
                // The column is found by the FieldName of the grid column stored in its Tag, and
                // only visible columns are considered.
                DataGridViewColumn col = g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Tag is DevExpress.XtraGrid.Columns.GridColumn && ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field);
                g.CurrentCell = g[col.Index, row];
                System.Drawing.Rectangle r = g.GetCellDisplayRectangle(col.Index, row, true);
                var p = new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                // The pointer is moved to the cell's centre as well as passing the point in the
                // event.
                Cursor.Position = g.PointToScreen(p);
                // OnMouseDoubleClick is protected, so it is called through reflection with a
                // left-button event of click count 2 at that point.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) });
            });
            h.DoEvents();
            return dialog;
        }

        /// <summary>
        /// Deletes everything the tests may create for a bill, children first.
        /// </summary>
        private static void Cleanup(string bill)
        {
            // Rows are found through TC_Claims by bill, so TC_Claims must still exist when they
            // are deleted; it and the bill are removed last.
            const string ids = "(select ID from TC_Claims where BillId=@p0)";
            Db.Exec("delete from TC_ClaimsDetail where CliamsId in " + ids, bill);
            Db.Exec("delete from TC_ClaimsDetailYK where CliamsId in " + ids, bill);
            Db.Exec("delete from TFin_CostAccount where BusinessID in " + ids, bill);
            // The header is found through its detail rows, so it must be deleted before those
            // details.
            Db.Exec("delete from TFin_ClaimCostDownload where ID in (select DownBillCode from TFin_ClaimCostDownloadDetail where ClaimId in (select ClaimId from TC_Claims where BillId=@p0))", bill);
            Db.Exec("delete from TFin_ClaimCostDownloadDetail where ClaimId in (select ClaimId from TC_Claims where BillId=@p0)", bill);
            // COD-edit details are found through the bill's ID, before the bill itself is deleted.
            Db.Exec("delete from TFin_FeeModifyDetails where BillPkid in (select ID from TF_FreightBill where BillID=@p0)", bill);
            Db.Exec("delete from TF_FreightClaimDirects where BillID=@p0", bill);
            Db.Exec("delete from TF_FreightEvent where BillID=@p0", bill);
            Db.Exec("delete from TC_Claims where BillId=@p0", bill);
            Db.Exec("delete from TF_FreightBill where BillID=@p0", bill);
        }
    }
}
