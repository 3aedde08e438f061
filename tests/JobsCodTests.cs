/*
 * Tests the cash-on-delivery payout, bank download, sign-back, no-card transfer and fee screens
 * end to end: each xUnit fact drives a real form through FormHarness against the live database. A
 * fact first seeds rows with the private helpers (Paid, Waiting and Receipt all start from Taken),
 * opens a screen by its type name, clicks through its dialogs, then checks both what the screen
 * shows and the rows the screen wrote. Member registers its delete through TestBills.Cleanup.
 * Facts that change shared station, sub-city, truck or adjustment rows save or insert them first
 * and put them back in a finally block. h.As switches the acting user for its block, and the facts
 * that run without it expect 系统管理员 as the recorded operator.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// COD (代收货款) payout and bank transfers opened from the menu: 洛阳分公司 (201, user ly201) pays its senders' COD
    /// itself; the head office (admin) downloads member-card COD for the banks, signs the transfers back and audits receipts.
    /// Bills are sent by 201 to 101 and taken there (COD received, CommisionState 1) unless a test says otherwise.
    /// </summary>
    public class JobsCodTests
    {
        /// <summary>
        /// Namespace prefix joined to a form's class name when FormHarness.Open is called, so every
        /// screen is opened by its full type name.
        /// </summary>
        private const string Ui = "Zendator.LMS.UI.";

        // ------------------------------------------------------------------ 网点货款发放 (FrmCommisionPut → FrmCommPutConfirm, FrmCommPutTag)

        [Fact]
        public void StationPayout_PaysTheTickedBillsLessDeductedCarriageAndPoundage()
        {
            // The using blocks dispose in reverse order: the acting user is restored first, then
            // the harness closes its forms, then TestBills removes what it created.
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // Bill a is 提付 with COD 1000; bill c is 代扣 with COD 800, so its carriage of 50 is
                // kept back from the payout instead of being collected at delivery.
                long a = Taken(b, "提付", 60, 1000);
                long c = Taken(b, "代扣", 50, 800);
                // Opened as ly201, so the screen lists the payouts of station 201, which sent both
                // bills.
                Form f = h.Open(Ui + "FrmCommisionPut");
                // The bills were taken three days ago by Taken, so a start date ten days back
                // keeps them inside the search window.
                h.Set(f, "dateEdit1", DateTime.Today.AddDays(-10));
                // The advanced search by 票号 narrows the grid to bill a alone; the plain search
                // below then lists both bills again for ticking.
                h.AdvanceSearch(f, "票号", b.BillID(a));
                Assert.Equal(new object[] { b.BillID(a) }, h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Select(r => r["BillID"]).ToArray());
                h.Click(f, "btnSearch");
                DataTable g = h.Grid(f, "winGridView1");
                // Rows are located by BillID rather than by position, because the grid can also
                // hold other bills of the station.
                h.CheckRow(f, FormHarness.Row(g, "BillID", b.BillID(a)), "winGridView1");
                h.CheckRow(f, FormHarness.Row(g, "BillID", b.BillID(c)), "winGridView1");
                // btnPut opens the confirmation dialog and returns it, so its total fields can be
                // read before confirming.
                Form d = h.Click(f, "btnPut");
                // COD 1800, poundage 3‰ (3 + 2.4), the 代扣 bill's carriage 50 kept back: 1800 - 50 - 5.4 = 1744.6
                Assert.Equal(new[] { "1800", "50", "1745" }, new[] { "txtSumCommision", "txtSumDK", "txtFactCommision" }.Select(n => h.Ui(() => FormHarness.Find(d, n).Text)).ToArray());
                // Confirming writes one TFin_SCardDownloadDetail row per ticked bill and moves
                // each bill's CommisionState on from 1.
                h.Click(d, "btnConfirm");
                // Ordered by BillPkid, so row 0 is bill a and row 1 is bill c, since a was created
                // first.
                DataTable t = Db.Table("select BillPkid,TCommison,TPoundage,DKCarriage,SignState,PutStation from TFin_SCardDownloadDetail where BillPkid in (@p0,@p1) order by BillPkid", a, c);
                // Bill a: 1000 less the 3‰ poundage of 3 gives TCommison 997, with no carriage
                // deducted, signed Y and paid by station 201.
                Assert.Equal(new object[] { 997m, 3m, 0m, "Y", "201" }, new[] { t.Rows[0]["TCommison"], t.Rows[0]["TPoundage"], t.Rows[0]["DKCarriage"], t.Rows[0]["SignState"], t.Rows[0]["PutStation"] });
                // Bill c: 800 less poundage 2.4 less the deducted carriage 50 gives TCommison
                // 747.6.
                Assert.Equal(new object[] { 747.6m, 2.4m, 50m }, new[] { t.Rows[1]["TCommison"], t.Rows[1]["TPoundage"], t.Rows[1]["DKCarriage"] });
                // CommisionState goes from 1 (COD received) to 3 once the station itself has paid
                // the COD.
                Assert.Equal("3,3", Db.Value("select group_concat(CommisionState order by BillPkid) from TF_FreightTakeBalance where BillPkid in (@p0,@p1)", a, c));
            }
        }

        /// <summary>
        /// Runs as zz101, a branch office, which gets a message on opening and cannot pay out.
        /// </summary>
        [Fact]
        public void StationPayout_BranchOfficesHaveNoPayout()
        {
            using (var h = new FormHarness())
            using (h.As("zz101"))
            {
                // The refusal appears as a message on opening and the screen stays open with
                // btnPut disabled; both are checked.
                Form f = h.Open(Ui + "FrmCommisionPut");
                Assert.Contains("分理处没有发放货款功能！", h.Messages);
                Assert.False(h.Ui(() => FormHarness.Find(f, "btnPut").Enabled));
            }
        }

        /// <summary>
        /// Tagging stamps a TagDate on payouts already made; Paid supplies a detail row dated now.
        /// </summary>
        [Fact]
        public void StationPayout_TagMarksTheDaysPayouts()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // Paid makes a 代扣 bill whose detail row has DownDate and SignDate set to the time
                // passed in.
                long id = Paid(b, DateTime.Now);   // sent four days ago, paid today
                Form f = h.Open(Ui + "FrmCommisionPut");
                h.Set(f, "txtState", "已发放");   // both dates today
                // 未标记 limits the list to payouts without a TagDate, so the fresh payout is listed.
                h.Set(f, "txtTagState", "未标记");
                h.Click(f, "btnSearch");
                h.CheckRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "BillID", b.BillID(id)), "winGridView1");
                Form d = h.Click(f, "btnTag");
                h.Click(d, "btnConfirm");
                // The dialog's confirm sets TagDate; the row had none when Paid inserted it.
                Assert.NotEqual(DBNull.Value, Db.Value("select TagDate from TFin_SCardDownloadDetail where BillPkid=@p0", id));
            }
        }

        /// <summary>
        /// Station 102's IsCommisionPut flag decides whether its COD is paid by the centre; the
        /// test turns it on and restores it.
        /// </summary>
        [Fact]
        public void ScanPayout_PaysTheScannedBillOfAStationTheCentrePaysFor()
        {
            // The current flag is read as text so the finally block can write back exactly what
            // was there.
            string old = Db.Value("select IsCommisionPut from TM_CityList where StationID='102'").ToString();
            Db.Exec("update TM_CityList set IsCommisionPut='1' where StationID='102'");   // 金水分理处's COD is paid by the centre
            try
            {
                using (var b = new TestBills())
                using (var h = new FormHarness())
                {
                    // An empty bank name is passed because this member is set to cash payout just
                    // below.
                    string member = Member(b, "");
                    Db.Exec("update TC_MemberS set TransType='2',OpeningStation='102' where MemberID=@p0", member);     // paid in cash
                    // This bill goes from 102 to 201, the reverse of Taken's direction, so the
                    // received COD belongs to 102's sender.
                    long id = b.Add("已提", "提付", 50, 900, start: "102", end: "201", subCity: "洛阳分公司", card: member);
                    // The bill is marked taken at 201 four days ago with COD received
                    // (CommisionState 1), the state a scan payout starts from.
                    Db.Exec("update TF_FreightTakeBalance set TakeDate=date_sub(now(), interval 4 day),TakeStation='201',CommisionState='1',CommisionHXDate=date_sub(now(), interval 4 day) where BillPkid=@p0", id);
                    Form f = h.Open(Ui + "FrmCommPut");
                    // Entering the 票号 looks the bill up; the grid's first row must then be that
                    // bill.
                    TestBills.Enter(h, f, "txtBillId", b.BillID(id));
                    Assert.Equal(b.BillID(id), h.Grid(f, "winGridView1").Rows[0]["BillID"]);
                    // The scan form's btnConfirm opens the payout dialog, whose own btnConfirm
                    // pays and sets its lblState label.
                    Form d = h.Click(f, "btnConfirm");
                    h.Click(d, "btnConfirm");
                    Assert.Equal("已发放", h.Ui(() => FormHarness.Find(d, "lblState").Text));
                    // 900 less the 3‰ poundage of 2.7 gives 897.3.
                    Assert.Equal(897.3m, Db.Value("select TCommison from TFin_SCardDownloadDetail where BillPkid=@p0", id));
                    // A centre payout leaves CommisionState at 2, not the 3 that a station payout
                    // gives.
                    Assert.Equal("2", Db.Value("select CommisionState from TF_FreightTakeBalance where BillPkid=@p0", id));
                }
            }
            finally { Db.Exec("update TM_CityList set IsCommisionPut=@p0 where StationID='102'", old); }
        }

        // ------------------------------------------------------------------ 转账下载 (FrmCommDown → FrmDownConfirm, bank file), 转账回签

        [Fact]
        public void BankDownload_DownloadsTheMembersCod_BankFileHasTheBanksLayout()
        {
            // A uniquely named temporary file receives the exported bank sheet and is deleted at
            // the end.
            string file = Path.Combine(Path.GetTempPath(), Db.Uid("t17_") + ".xls");
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                // The member's bank name is the string that the bank filter below searches on.
                string member = Member(b, "郑州");
                // Waiting makes each bill and its TFin_SCardDown row: 2000 gives poundage 6 and
                // 1500 gives 4.5.
                long x = Waiting(b, member, 2000);
                long y = Waiting(b, member, 1500);
                Form f = h.Open(Ui + "FrmCommDown");
                // txtOption 1 and an empty TxtCommisionType select the member-card COD of every
                // payout type for the filtered bank.
                h.Set(f, "txtOption", "1");
                h.Set(f, "txtBankName", "郑州");
                h.Set(f, "TxtCommisionType", "");
                h.Click(f, "btnSearch");
                Assert.Equal(2, h.Grid(f, "winGridView1").Rows.Count);
                Form d = h.Click(f, "btnDownLoad");
                // The dialog sums the two bills' COD: 2000 + 1500 = 3500.00.
                Assert.Equal("3500.00", h.Ui(() => FormHarness.Find(d, "lblSumCommision").Text));
                // btnOK raises the 确定下载 question, which the harness answers with Yes unless an
                // answer is queued.
                h.Click(d, "btnOK");                          // 确定下载2票货款吗？ Yes
                Assert.Contains("下载成功！", h.Messages);
                // The detail row of bill x joins to its download header through DownBillCode =
                // header ID, the same link BankSignBack seeds.
                DataRow down = Db.Table("select d.ID,d.DownBillCode,d.SumBill,d.SumCommision,d.SumPutOut,d.IsSigned from TFin_SCardDownload d join TFin_SCardDownloadDetail t on t.DownBillCode=d.ID where t.BillPkid=@p0", x).Rows[0];
                // SumPutOut is 3500 less the poundage 6 + 4.5 = 10.5, giving 3489.5.
                Assert.Equal(new object[] { 2, 3500m, 3489.5m }, new[] { down["SumBill"], down["SumCommision"], down["SumPutOut"] });
                // A download removes its bills from the waiting table TFin_SCardDown, so they
                // cannot be downloaded twice.
                Assert.Equal(0L, Convert.ToInt64(Db.Value("select count(*) from TFin_SCardDown where billpkid in (@p0,@p1)", x, y)));
                // CommisionState moves from 1 to 2, meaning downloaded for the bank but not yet
                // signed back.
                Assert.Equal("2,2", Db.Value("select group_concat(CommisionState) from TF_FreightTakeBalance where BillPkid in (@p0,@p1)", x, y));

                // Exporting opens a save dialog, which ChooseFile fills with the temporary path.
                Form save = h.Click(f, "btnImport");          // 导出网银格式: the bank's layout
                // Answers are queued before the click that raises the message box; No keeps the
                // exported file from being opened.
                h.Answers.Enqueue(DialogResult.No);           // 导出成功，是否打开文件？
                h.ChooseFile(save, file);
                // Reads the saved sheet back as a table whose column names come from the sheet's
                // header row.
                DataTable xls = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(file);
                Assert.Equal(new[] { "编号", "姓名", "账号", "金额", "物流单号" }, xls.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                // 郑州银行: a first line with the count and the total, then one line per bill
                Assert.Equal(new object[] { "总笔数", "2", "总金额", "3489.5" }, new object[] { xls.Rows[0][0], xls.Rows[0][1], xls.Rows[0][2], Convert.ToDecimal(xls.Rows[0][3]).ToString("0.##") });
                // Each bill row carries its bill ID behind a fixed prefix, in the order x then y.
                Assert.Equal(new[] { "创新" + b.BillID(x), "创新" + b.BillID(y) }, new[] { xls.Rows[1]["物流单号"].ToString(), xls.Rows[2]["物流单号"].ToString() });
                // The account is the card number Member built, and the amount for x is 2000 less
                // its poundage of 6, which is 1994.
                Assert.Equal(new object[] { "6217000000" + member, 1994m }, new object[] { xls.Rows[1]["账号"].ToString(), Convert.ToDecimal(xls.Rows[1]["金额"]) });
            }
            // Runs after the harness is disposed, once the export has been read back.
            File.Delete(file);
        }

        [Fact]
        public void DormantCodDownload_OnlyCodSentBeforeMarch2020()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                // Unlike other members this one has its own bank name, so the search below finds
                // only its bills.
                string member = Member(b, "浦发");
                long dormant = Waiting(b, member, 900);
                long recent = Waiting(b, member, 500);
                // Both the bill and its waiting row are back-dated, because the old-COD screen
                // filters by send date.
                Db.Exec("update TF_FreightBill set SendDate='2019-12-20' where ID=@p0", dormant);
                // The waiting row has its own SendDate copy taken when Waiting inserted it, so it
                // has to be changed as well.
                Db.Exec("update TFin_SCardDown set SendDate='2019-12-20' where billpkid=@p0", dormant);
                Form f = h.Open(Ui + "FrmCommDownOld");
                h.Set(f, "txtOption", "1");
                h.Set(f, "txtBankName", "浦发");
                h.Set(f, "TxtCommisionType", "");
                h.Click(f, "btnSearch");
                // Only the back-dated bill is listed; the recent one keeps today's send date.
                Assert.Equal(new[] { b.BillID(dormant) }, h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Select(r => r["BillID"].ToString()).ToArray());
                Form d = h.Click(f, "btnDownLoad");
                h.Click(d, "btnOK");
                Assert.Contains("下载成功！", h.Messages);
                // 900 less poundage 2.7 gives 897.3, the same amount the current download would
                // pay.
                Assert.Equal(897.3m, Db.Value("select TCommison from TFin_SCardDownloadDetail where BillPkid=@p0", dormant));
                // The recent bill was not downloaded, so its CommisionState stays at 1.
                Assert.Equal("1", Db.Value("select CommisionState from TF_FreightTakeBalance where BillPkid=@p0", recent));
            }
        }

        [Fact]
        public void BankSignBack_SignsTheDownloadAndEveryBill()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                // The detail row below uses the member ID as the account name, which ties it to
                // this member.
                string member = Member(b, "建行");
                // Its COD 1200 stands for a bill already downloaded: the header and detail rows
                // are inserted directly.
                long id = Waiting(b, member, 1200);
                string code = Db.Uid("YK");
                // The header is unsigned (IsSigned '0') with SumPutOut 1196.4 = 1200 less poundage
                // 3.6; Db.Exec returns the new ID, which the detail row uses as its DownBillCode.
                long down = Db.Exec("insert into TFin_SCardDownload (HQStation,DownBillType,DownBillStation,CommisonObject,DownBillCode,DownPerson,DownDate,PutCommsionType,BankType," +
                    "IsSigned,SumBill,SumCommision,SumPoundage,SumDKCarriage,SumPutOut,BankState,SumThirdPoundage,RepeatTimes) values ('800','YK','900','1',@p0,'系统管理员',now(),'1','建行'," +
                    "'0',1,1200,3.6,0,1196.4,'9',0,0)", code);
                // The detail is unsigned (SignState N), and its StationPoundage of 1.8 is half the
                // poundage of 3.6.
                Db.Exec("insert into TFin_SCardDownloadDetail (DownBillCode,BillPkid,StartStation,PutStation,OldCommision,DKCarriage,TCommison,TPoundage,StationPoundage,DownPerson,DownDate," +
                    "SignState,BankName,Account,AccountName,TThirdPoundage,PLimit,MinusPoundage) values (@p0,@p1,'201','900',1200,0,1196.4,3.6,1.8,'系统管理员',now(),'N','建行','6217',@p2,0,'0',0)",
                    down, id, member);
                // CommisionState 2 matches the state a real download leaves.
                Db.Exec("update TF_FreightTakeBalance set CommisionState='2' where BillPkid=@p0", id);
                Form f = h.Open(Ui + "FrmCommSignCard");
                h.Click(f, "btnSearch");
                // The download is found by its unique code; double-clicking opens its sign dialog.
                Form d = h.DoubleClickRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "DownBillCode", code), "winGridView1");
                Assert.Equal("1196.40", h.Ui(() => FormHarness.Find(d, "lblSumPutOut").Text));
                // The sign dialog's btnConfirm opens a second confirmation whose own btnConfirm
                // signs.
                Form confirm = h.Click(d, "btnConfirm");
                h.Click(confirm, "btnConfirm");
                Assert.Contains("货款发放成功！", h.Messages);
                DataRow r = Db.Table("select IsSigned,Signer,PassBill,PassPutOut from TFin_SCardDownload where ID=@p0", down).Rows[0];
                // Signing marks the header signed by the acting user and records one passed bill
                // with its 1196.4.
                Assert.Equal(new object[] { "1", "系统管理员", 1, 1196.4m }, r.ItemArray);
                Assert.Equal("Y", Db.Value("select SignState from TFin_SCardDownloadDetail where BillPkid=@p0", id));
                // After sign-back the bill reaches CommisionState 3, the same paid state a station
                // payout gives.
                Assert.Equal("3", Db.Value("select CommisionState from TF_FreightTakeBalance where BillPkid=@p0", id));
            }
        }

        // ------------------------------------------------------------------ 未发货款 (FrmCommisionNoPut), 送货费收支确认 (FrmDHSHFPut)

        [Fact]
        public void UnpaidCod_CountsAndSumsTheStationsReceivedCodNotPaidYet()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // The screen groups the unpaid received COD by sending station; other bills of 201
                // may already be counted.
                Form f = h.Open(Ui + "FrmCommisionNoPut");
                h.Click(f, "btnSearch");
                // A snapshot of 201's row before the new bill, because existing data can already
                // hold unpaid COD.
                DataRow before = h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Single(r => r["StartStation"].ToString() == "201");
                // Adds one received, unpaid bill with COD 750; its carriage does not enter the COD
                // sum.
                Taken(b, "提付", 60, 750);
                h.Click(f, "btnSearch");
                DataRow after = h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Single(r => r["StartStation"].ToString() == "201");
                // The count rises by exactly one and the sum by 750, whatever the starting figures
                // were.
                Assert.Equal(Convert.ToInt32(before["BillCount"]) + 1, Convert.ToInt32(after["BillCount"]));
                Assert.Equal(Convert.ToDecimal(before["BillCommision"]) + 750m, Convert.ToDecimal(after["BillCommision"]));
            }
        }

        [Fact]
        public void DeliveryFee_ConfirmMarksTheFeeTaken()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // A 发付 bill sent from 101 and taken at 201, the station that confirms the delivery
                // fee.
                long id = b.Add("已提", "发付", 150, start: "101", end: "201", subCity: "洛阳分公司");
                // SHFValue 20 is the delivery fee to confirm; the bill is marked taken at 201
                // yesterday in the next step.
                Db.Exec("update TF_FreightBill set SHFValue=20 where ID=@p0", id);
                Db.Exec("update TF_FreightTakeBalance set TakeDate=date_sub(now(), interval 1 day),TakeStation='201' where BillPkid=@p0", id);
                Form f = h.Open(Ui + "FrmDHSHFPut");
                h.Click(f, "btnSearch");
                h.CheckRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "BillID", b.BillID(id)), "winGridView1");
                h.Click(f, "btnPut");
                Assert.Contains("送货费收支确认成功", h.Messages);
                // Confirming sets SHFIsPutout to 1 and writes a TF_SHFPutOut row for station 201,
                // looked up by the bill's ID text.
                Assert.Equal("1", Db.Value("select SHFIsPutout from TF_FreightBill where ID=@p0", id));
                Assert.Equal("201", Db.Value("select PutoutStation from TF_SHFPutOut where BillID=@p0", b.BillID(id)));
            }
        }

        // ------------------------------------------------------------------ 无卡转账申请 → 转账收据审核

        [Fact]
        public void NoCardTransfer_SubmitsAReceiptForTheSendersCod()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // A 提付 bill with COD 1000 sent by 201; Payee below fills the receiving account.
                long id = Taken(b, "提付", 60, 1000);
                Form f = h.Open(Ui + "FrmTransAccountNoCardEdit");
                // Payee fills the account name first; a bill is accepted only when its sender
                // matches that name.
                Payee(h, f, "测试发货人");
                TestBills.Enter(h, f, "txtBillId", b.BillID(id));
                // The entered bill passes the sender check and is added to the grid.
                Assert.Equal(1, h.Grid(f, "winGridView1").Rows.Count);
                Form d = h.Click(f, "btnPutOut");
                // The dialog shows 998, 2 less than the COD of 1000.
                Assert.Equal("998", h.Ui(() => FormHarness.Find(d, "txtFactCommision").Text));
                h.Click(d, "btnConfirm");                     // 确定要提交当前收据吗? Yes
                Assert.Contains("提交成功，请等候总部财务发款处理！", h.Messages);
                // The receipt header joins its detail rows through TransBillID; it records the
                // bank, card, COD and net amount.
                DataRow r = Db.Table("select n.BillState,n.BankType,n.BankCardNo,n.SumCommision,n.SumPutOut from TFin_TransAcountNoCard n join TFin_TransAcountDetail d on d.TransBillID=n.ID where d.BillPkid=@p0", id).Rows[0];
                Assert.Equal(new object[] { "1", "建行", "6217001700000009999", 1000m, 998m }, r.ItemArray);
                // Submitting a receipt sets CommisionState 4, the state Receipt seeds for audit
                // tests.
                Assert.Equal("4", Db.Value("select CommisionState from TF_FreightTakeBalance where BillPkid=@p0", id));
            }
        }

        [Fact]
        public void NoCardTransfer_PayeeMustBeTheSender_DeductedBillsAreRefused()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                long id = Taken(b, "提付", 60, 1000);
                // A 代扣 bill is used to show that deducted bills are refused even when the payee
                // name is right.
                long dk = Taken(b, "代扣", 50, 800);
                Form f = h.Open(Ui + "FrmTransAccountNoCardEdit");
                Payee(h, f, "别人");
                // The sender of bill id does not match 别人, so the bill is refused with a message.
                TestBills.Enter(h, f, "txtBillId", b.BillID(id));
                Assert.Contains("当前录入票号发货人与转账户主姓名不一致，不能进行转账操作！", h.Messages);
                // The payee is reset to the matching name so the next refusal can only come from
                // the 代扣 payment type.
                Payee(h, f, "测试发货人");
                TestBills.Enter(h, f, "txtBillId", b.BillID(dk));
                Assert.Contains("代扣结算方式不能进行转账操作！", h.Messages);
                // Neither bill was added, so the grid stays empty.
                Assert.Equal(0, h.Grid(f, "winGridView1").Rows.Count);
            }
        }

        [Fact]
        public void ReceiptAudit_AuditsTheSubmittedReceipt()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                string code;
                // Receipt returns the receipt's ID and gives its generated code through the out
                // parameter.
                long receipt = Receipt(b, out code);
                Form f = h.Open(Ui + "FrmTransBillSign");
                h.Click(f, "btnSearch");
                // The receipt row is found by its unique TransBillCode and opened by double-click.
                Form d = h.DoubleClickRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "TransBillCode", code), "winGridView1");
                // btnSignOK opens a confirm dialog whose btnSave records the audit.
                Form confirm = h.Click(d, "btnSignOK");
                h.Click(confirm, "btnSave");
                DataRow r = Db.Table("select BillState,Signer from TFin_TransAcountNoCard where ID=@p0", receipt).Rows[0];
                // The audit sets BillState from 0 to 1 and records the acting user as signer.
                Assert.Equal(new object[] { "1", "系统管理员" }, r.ItemArray);
            }
        }

        [Fact]
        public void ReceiptAudit_ChangesTheNumberOfAnUnauditedReceipt()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                string code;
                long receipt = Receipt(b, out code);
                // The new receipt number is another unique value, so it cannot clash with existing
                // receipts.
                string newCode = Db.Uid("9");
                Form f = h.Open(Ui + "FrmTransBillSign");
                h.Click(f, "btnSearch");
                // Selecting a row (not ticking it) tells btnModifyBill which receipt to change.
                TestBills.ClickRow(h, f, "winGridView1", FormHarness.Row(h.Grid(f, "winGridView1"), "TransBillCode", code));
                Form d = h.Click(f, "btnModifyBill");
                h.Set(d, "txtNewTransBill", newCode);
                // A memo is filled in along with the new number before confirming.
                h.Set(d, "txtMemo", "收据号写错");
                h.Click(d, "btnConfirm");
                Assert.Contains("转账单号修改成功，请财务部发款员及时跟进处理！", h.Messages);
                Assert.Equal(newCode, Db.Value("select TransBillCode from TFin_TransAcountNoCard where ID=@p0", receipt));
                // The number is changed in the header and in every detail row of that receipt.
                Assert.Equal(newCode, Db.Value("select TransBillCode from TFin_TransAcountDetail where TransBillID=@p0", receipt));
            }
        }

        // ------------------------------------------------------------------ statistics and fees

        [Fact]
        public void PayoutReport_ListsTheSendersPaidCod()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                // Paid yesterday, so the send window starting three days back covers it.
                long id = Paid(b, DateTime.Now.AddDays(-1));
                Form f = h.Open(Ui + "FrmHKFFReport");
                // 无卡 selects the no-card payouts, which is how Paid's detail row is read.
                h.Set(f, "txtSearchType", "无卡");
                h.Set(f, "txtSName", "测试发货人");
                h.Set(f, "txtSendDate1", DateTime.Today.AddDays(-3));
                h.Click(f, "btnSearch");
                DataRow r = h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Single(x => x["BillID"].ToString() == b.BillID(id));
                // 558.2 is the COD 600 less the deducted carriage 40 less the 3‰ poundage 1.8.
                Assert.Equal(558.2m, Convert.ToDecimal(r["TCommison"]));
            }
        }

        [Fact]
        public void Withholding_ListsTheDeductedBillsOfTheStationsPayouts()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // A 代扣 bill paid out yesterday by 201, the station this fact runs as.
                long id = Paid(b, DateTime.Now.AddDays(-1));
                Form f = h.Open(Ui + "FrmWithholdingList");
                h.Set(f, "txtSendDate1", DateTime.Today.AddDays(-3));
                h.Click(f, "btnSearch");
                DataRow r = h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Single(x => x["BillID"].ToString() == b.BillID(id));
                // Carriage 40 is the amount deducted from the payout, as set by Paid.
                Assert.Equal(40m, Convert.ToDecimal(r["Carriage"]));
            }
        }

        [Fact]
        public void YellowSlips_SumsTheUnreturnedSlipsPerDay()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // A fixed time two days back, at 10:00, so both payouts fall on the same grouped
                // day.
                DateTime day = DateTime.Today.AddDays(-2).AddHours(10);
                Form f = h.Open(Ui + "FrmYellowState");
                // Each call runs the search again; FirstOrDefault, because that day may have no
                // row before the bills are added.
                Func<DataRow> row = () => { h.Click(f, "btnSearch"); return h.Grid(f, "winGridView1").Rows.Cast<DataRow>().FirstOrDefault(x => Convert.ToDateTime(x["DownDate"]).Date == day.Date); };
                DataRow before = row();
                // Paid leaves HPState N, so each bill counts as an unreturned slip; its
                // OldCommision is 600.
                long one = Paid(b, day);
                Paid(b, day);
                DataRow after = row();
                // A missing day row counts as zero, so the count must rise by exactly 2 whatever
                // was there.
                Assert.Equal((before == null ? 0 : Convert.ToInt32(before["count"])) + 2, Convert.ToInt32(after["count"]));
                // The two bills add 600 + 600 = 1200 to that day's OldCommision.
                Assert.Equal((before == null ? 0 : Convert.ToDecimal(before["OldCommision"])) + 1200m, Convert.ToDecimal(after["OldCommision"]));
                // 高级查询 by the 票号 of one of the bills
                h.AdvanceSearch(f, "票号", b.BillID(one));
                // Narrowed to one bill, the grid holds a single grouped row: count 1 and 600.
                Assert.Equal(new object[] { 1, 600m }, h.Grid(f, "winGridView1").Rows.Cast<DataRow>().Select(x => new object[] { Convert.ToInt32(x["count"]), Convert.ToDecimal(x["OldCommision"]) }).Single());
            }
        }

        [Fact]
        public void ShortHaulFee_PayoutMarksTheFeePaid()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            using (h.As("ly201"))
            {
                // COD 0, because only the short-haul fee is paid here.
                long id = Taken(b, "提付", 60, 0);
                // XXFValue 10 is the short-haul fee, marked not yet paid out.
                Db.Exec("update TF_FreightBill set XXFValue=10,XXFIsPutout='0' where ID=@p0", id);
                Form f = h.Open(Ui + "FrmXXFPut");
                h.Set(f, "txtSendDate1", DateTime.Today.AddDays(-10));
                h.Set(f, "txtBillID", b.BillID(id));
                h.Click(f, "btnSearch");
                // The 票号 filter leaves only this bill, so ticking row 0 picks it.
                h.CheckRow(f, 0, "winGridView1");
                h.Click(f, "btnPut");
                Assert.Contains("短途费发放成功", h.Messages);
                Assert.Equal("1", Db.Value("select XXFIsPutout from TF_FreightBill where ID=@p0", id));
                // The payout writes a TF_XXFPutout row with station 201 and sets XXFIsPutout to 1.
                Assert.Equal("201", Db.Value("select PutoutStation from TF_XXFPutout where BillPkid=@p0", id));
            }
        }

        [Fact]
        public void MemberInformationFee_PayoutOfTheMembersBills()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                // Two bills of one member card, so the screen groups them into a single row.
                string member = Member(b, "建行");
                long x = Taken(b, "提付", 60, 0, member);
                long y = Taken(b, "提付", 60, 0, member);
                // Each bill carries an information fee of 8, so the member's row sums to 16.
                Db.Exec("update TF_FreightBill set XXFHY=8,XXFIsPutout='0' where ID in (@p0,@p1)", x, y);
                // The allocation date two days back falls inside the five-day window set below.
                Db.Exec("update TFin_PreAllocationData set FP_Date=date_sub(now(), interval 2 day) where BillPkid in (@p0,@p1)", x, y);
                Form f = h.Open(Ui + "FrmHYXXFPut");
                h.Set(f, "txtSCardNum", member);
                h.Set(f, "txtSendDate1", DateTime.Today.AddDays(-5));
                h.Click(f, "btnSearch");
                DataRow r = h.Grid(f, "winGridView1").Rows[0];
                // The grid sums per member: 2 bills and 8 + 8 = 16.
                Assert.Equal(new object[] { 2, 16m }, new object[] { Convert.ToInt32(r["sumcount"]), Convert.ToDecimal(r["XXFHY"]) });
                // Focusing the member row tells btnPut which member's bills the dialog lists.
                h.FocusRow(f, 0, "winGridView1");
                Form d = h.Click(f, "btnPut");
                // Both bills are ticked in the dialog; only ticked bills are paid.
                h.CheckRow(d, 0, "winGridView1");
                h.CheckRow(d, 1, "winGridView1");
                h.Click(d, "btnConfirm");
                Assert.Contains("信息费发放成功！", h.Messages);
                Assert.Equal("1,1", Db.Value("select group_concat(XXFIsPutout) from TF_FreightBill where ID in (@p0,@p1)", x, y));
            }
        }

        [Fact]
        public void OutOfProvinceCommission_PaysTheOwedCommission()
        {
            using (var b = new TestBills())
            using (var h = new FormHarness())
            {
                // A 发付 bill of 201 whose end station and sub-city are then moved to 501, an
                // out-of-province station.
                long id = Taken(b, "发付", 200, 0);
                // SWXXF 30 is the commission, marked 欠返 and unpaid (BackSFeeState 0).
                Db.Exec("update TF_FreightBill set EndStation='501',SubCity='北京朝阳网点',SWXXF=30,SWXXFPay='欠返',BackSFeeState='0' where ID=@p0", id);
                Form f = h.Open(Ui + "FrmSWYJList");
                h.Set(f, "rdType", "欠返");
                // The filter on 201 finds the bill by its sending station.
                h.Set(f, "txtSAddress", "201");
                h.Click(f, "btnSearch");
                h.CheckRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "BillID", b.BillID(id)), "winGridView1");
                Form d = h.Click(f, "btnPut");
                // The dialog sums the ticked commissions: the single bill's 30 shown as 30.00.
                Assert.Equal("30.00", h.Ui(() => FormHarness.Find(d, "lblSumSWXXF").Text));
                h.Click(d, "btnOK");
                // Paying sets BackSFeeState to 1 and records who paid.
                DataRow r = Db.Table("select BackSFeeState,BackSFeePutName from TF_FreightBill where ID=@p0", id).Rows[0];
                Assert.Equal(new object[] { 1, "系统管理员" }, r.ItemArray);       // BackSFeeState is an int column

                // 欠返 already paid (已发放): 批量发放 stays off, a commission is not paid twice
                h.Set(f, "txtState", "1");
                // With txtState 1 the list holds only commissions already paid.
                h.Click(f, "btnSearch");
                Assert.False(h.Get<Control>(f, "btnPut").Enabled);
            }
        }

        // ------------------------------------------------------------------ dialogs of the finance screens: truck fee, limits, hub cost, adjustments

        [Fact]
        public void TruckFeeEdit_ChangesTheAuditedFeeAndItsDeduction_NoReasonRefused()
        {
            // A unique truck number, so the test's row can be found and deleted afterwards.
            string n = Db.Uid("TF");
            // sent today at 08:00: the screen lists the trucks sent from 08:00 on the month's first day to 08:00 today
            Db.Exec("insert into TF_HQTruck (TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,FeeTotal,TruckFee,FactMinusTruckFee,BalanceType,IsSend,TruckFeeIsPutout,Remark) " +
                "values (@p0,'800','201',concat(curdate(),' 08:00:00'),'豫A18003','H6司机',1000,600,0,'回付','2','1','')", n);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmTruckFeePutout");
                    // TruckFeeIsPutout '1' in the inserted row matches this filter.
                    h.Set(f, "txtPutOut", "1");                  // audited, not paid out: 编辑 works on these
                    h.Click(f, "btnSearch");
                    h.CheckRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "TruckNum", n), "winGridView1");
                    // btnEdit opens the edit dialog for the ticked truck.
                    Form d = h.Click(f, "btnEdit");
                    h.Set(d, "txtTruckFee", "650");
                    h.Set(d, "txtMinusFee", "80");
                    h.Click(d, "btnOK");
                    // The first OK without a memo is refused and nothing is saved.
                    Assert.Equal("请输入修改原因", h.Messages.Last());
                    h.Set(d, "txtMemo", "加收高速费");
                    h.Click(d, "btnOK");
                    Assert.Equal("操作成功！", h.Messages.Last());
                    // The grid shows the net fee: 650 less the deduction 80 gives 570.
                    Assert.Equal(570m, Convert.ToDecimal(h.Grid(f, "winGridView1").Rows[FormHarness.Row(h.Grid(f, "winGridView1"), "TruckNum", n)]["FactTruckFee"]));
                }
                // Checked after the harness closes: the row keeps the new fee and deduction, and
                // its Remark holds the reason.
                DataRow r = Db.Table("select TruckFee,FactMinusTruckFee,Remark from TF_HQTruck where TruckNum=@p0", n).Rows[0];
                Assert.Equal(new object[] { 650m, 80m }, new[] { r[0], r[1] });
                Assert.Contains("加收高速费", r[2].ToString());
            }
            finally { Db.Exec("delete from TF_HQTruck where TruckNum=@p0", n); }
        }

        [Fact]
        public void CloseMoney_ChangesTheStationsLimitsAndLogsIt_NegativeLimitRefused()
        {
            // All columns of station 301 are saved so Restore can put each one back.
            DataRow old = Db.Table("select * from TM_CityList where StationID='301'").Rows[0];
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmUpperLimitCityList");
                    h.Set(f, "txtSType", "");
                    h.Click(f, "btnSearch");
                    // This grid is addressed without a name, unlike the others in this class; the
                    // row is found by StationID.
                    h.FocusRow(f, FormHarness.Row(h.Grid(f), "StationID", "301"));
                    Form d = h.Click(f, "btnChgCloseMoney");
                    // 301 starts with CloseMoney 20000, which the log text below also expects.
                    Assert.Equal("20000", h.Ui(() => FormHarness.Find(d, "txtCloseMoney").Text));
                    h.Set(d, "txtCloseMoney", "-1");
                    h.Click(d, "btnOK");
                    // A negative limit is refused with a message.
                    Assert.Equal("请输入正确的关闭代收限额", h.Messages.Last());
                    h.Set(d, "txtCloseMoney", "30000");
                    h.Set(d, "txtCloseAddBillMoney", "60000");
                    h.Click(d, "btnOK");
                    // The grid row shows the new CloseMoney after OK.
                    Assert.Equal(30000m, Convert.ToDecimal(h.Grid(f).Rows[FormHarness.Row(h.Grid(f), "StationID", "301")]["CloseMoney"]));
                }
                Assert.Equal(new object[] { 30000m, 60000m }, Db.Table("select CloseMoney,CloseAddBillMoney from TM_CityList where StationID='301'").Rows[0].ItemArray);
                // The log records both limits as old value → new value: CloseMoney 20000 → 30000
                // and CloseAddBillMoney 50000 → 60000.
                Assert.Equal("关闭代收限额由20000改为30000，关闭开单限额由50000改为60000",
                    Db.Value("select OperDescription from TM_CityListOperRecord where OpStation='301' and OpType='修改限额' order by id desc limit 1"));
            }
            finally
            {
                Restore("TM_CityList", old);
                // The log rows for 301 of this type are deleted so later runs start clean.
                Db.Exec("delete from TM_CityListOperRecord where OpStation='301' and OpType='修改限额'");
            }
        }

        [Fact]
        public void HQCost_EditOfASubCitySavesItsOwnCostsUnreviewed()
        {
            // The sub-city row 20102 is saved whole and restored by ID in the finally block.
            DataRow old = Db.Table("select * from TM_SubCity where StationID='20102'").Rows[0];
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmHQCost");
                    h.Click(f, "btnSearch");
                    h.FocusRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "StationID", "20102"), "winGridView1");
                    Form d = h.Click(f, "btnEdit");
                    // The dialog is for sub-city 20102, whose label reads 宜阳.
                    Assert.Equal("宜阳", h.Ui(() => FormHarness.Find(d, "lblStation").Text));
                    h.Set(d, "txtHQMFee", "6.5");
                    h.Set(d, "txtHQStartPrice", "12");
                    h.Set(d, "txtHQLoadFeeKG", "-0.1");
                    h.Click(d, "btnOK");
                    // A negative per-kilogram fee is refused with a message.
                    Assert.Equal("请输入正确的数值", h.Messages.Last());
                    h.Set(d, "txtHQLoadFeeKG", "0.02");
                    h.Click(d, "btnOK");
                }
                // The audit state is cast to text so it can be compared with "0"; the three fees
                // are converted to decimal before comparing.
                DataRow r = Db.Table("select HQMFee_Sub,HQStartPrice_Sub,HQLoadFeeKG_Sub,cast(HQCostAuditState_Sub as char),AddOper_Sub from TM_SubCity where StationID='20102'").Rows[0];
                // Saving stores the sub-city's own costs, resets its audit state to 0 and records
                // who changed them.
                Assert.Equal(new object[] { 6.5m, 12m, 0.02m, "0", "系统管理员" }, new[] { Convert.ToDecimal(r[0]), Convert.ToDecimal(r[1]), Convert.ToDecimal(r[2]), r[3], r[4] });
            }
            finally { Restore("TM_SubCity", old); }
        }

        [Fact]
        public void TransferAccount_EditChangesTheUnreviewedAdjustment_ReviewedOnlyViewed()
        {
            // A unique remark marks the adjustment, and the dialog must show it back.
            string mark = Db.Uid("H6T");
            // State '0' means unreviewed; Db.Exec returns the new row's ID.
            long id = Db.Exec("insert into TFin_TransferAccount (StationID,CostFee,Remark,OperName,OperDate,State,TransferAccountReport,TransferAccountType) values ('101',80,@p0,'系统管理员',now(),'0','1','0')", mark);
            try
            {
                using (var h = new FormHarness())
                {
                    Form f = h.Open(Ui + "FrmTransferAccount");
                    h.Click(f, "btnSearch");
                    Form d = h.DoubleClickRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "ID", id), "winGridView1");   // 编辑 is hidden: double-click edits
                    Assert.Equal(new[] { "80", mark }, h.Ui(() => new[] { FormHarness.Find(d, "txtCostFee").Text, FormHarness.Find(d, "txtRemark").Text }));
                    // The type is changed from 0 to 1 and the fee from 80 to 95.
                    h.Set(d, "txtTransferAccountType", "1");
                    h.Set(d, "txtCostFee", "95");
                    h.Click(d, "btnOK");
                    // After the edit the row holds fee 95 and type 1, and it is still unreviewed
                    // (State '0').
                    Assert.Equal(new object[] { 95m, "1", "0" }, Db.Table("select CostFee,TransferAccountType,State from TFin_TransferAccount where ID=@p0", id).Rows[0].ItemArray);

                    // The row is marked reviewed directly in the database so the screen's
                    // read-only path can be checked.
                    Db.Exec("update TFin_TransferAccount set State='1',Auditer='系统管理员',AuditDate=now() where ID=@p0", id);
                    h.Click(f, "btnSearch");
                    // The search is run again so the grid shows the reviewed state.
                    Form view = h.DoubleClickRow(f, FormHarness.Row(h.Grid(f, "winGridView1"), "ID", id), "winGridView1");
                    Assert.False(h.Ui(() => FormHarness.Find(view, "btnOK").Enabled));   // double-click: a reviewed one is only shown
                }
            }
            finally { Db.Exec("delete from TFin_TransferAccount where ID=@p0", id); }
        }

        /// <summary>Puts a row back as it was (every column, by ID).</summary>
        private static void Restore(string table, DataRow old)
        {
            // ID is left out of the set list and used only in the where clause.
            var cols = old.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "ID").ToList();
            // Each column i becomes `name`=@pi and the ID comes last, e.g. three columns give set
            // `A`=@p0,`B`=@p1,`C`=@p2 where ID=@p3; the values follow the same order.
            Db.Exec("update " + table + " set " + string.Join(",", cols.Select((c, i) => "`" + c.ColumnName + "`=@p" + i)) + " where ID=@p" + cols.Count,
                cols.Select(c => old[c]).Concat(new[] { old["ID"] }).ToArray());
        }

        /// <summary>A transfer receipt (收据) of 201 for a no-card bill's COD 700, submitted and not audited (BillState 0); returns its ID.</summary>
        private static long Receipt(TestBills b, out string code)
        {
            // A 提付 bill with COD 700 and carriage 45.
            long id = Taken(b, "提付", 45, 700);
            // CommisionState 4 is the state a submitted no-card receipt leaves.
            Db.Exec("update TF_FreightTakeBalance set CommisionState='4' where BillPkid=@p0", id);
            code = Db.Uid("9");
            // The header's amounts follow the 3‰ rule: poundage 2.1 on 700, net 697.9, BillState
            // '0' (unaudited).
            long receipt = Db.Exec("insert into TFin_TransAcountNoCard (HQStation,CommisonObject,TransBillStation,TransBillCode,IDCard,BankType,BankCardNo,BankCardName,TransPerson,TransDate," +
                "BillState,SumBill,SumCommision,SumPoundage,SumDKCarriage,SumPutOut,SignMemo,DownBillCode,ThirdPoundage,Poundage) values ('800','','201',@p0,'410300198501011234','建行'," +
                "'6217001700000009999','测试发货人','洛阳分公司经理',now(),'0',1,700,2.1,0,697.9,'',0,0,2.1)", code);
            // One detail row, linked by receipt ID and code, whose poundage 2.1 is split 1.05
            // station and 1.05 centre.
            Db.Exec("insert into TFin_TransAcountDetail (TransBillID,TransBillCode,BillID,BillPkid,StartStation,Saddress,EndStation,Eaddress,SendDate,TakeDate,SName,SMobile,Payment," +
                "DKCarriage,BFValue,SHFValue,Commision,Poundage,StationPoundage,CenterPoundage,FactHitMoney,SCardNum,IDCard,AccountName,BankName,BankCard,TransState,LostState,ThirdPoundage,SumPoundage) " +
                "values (@p0,@p1,@p2,@p3,'201','洛阳分公司','101','郑州二七分理处',now(),now(),'测试发货人','13600000000','提付',0,0,0,700,2.1,1.05,1.05,697.9,'','410300198501011234'," +
                "'测试发货人','建行','6217001700000009999','2','',0,2.1)", receipt, code, b.BillID(id), id);
            return receipt;
        }

        /// <summary>A bill of 201 taken at 101 three days ago with its COD received (CommisionState 1).</summary>
        private static long Taken(TestBills b, string payment, decimal carriage, decimal cod, string card = "")
        {
            // A bill sent from 201 to 101 with the given payment, carriage, COD and optional
            // member card.
            long id = b.Add("已提", payment, carriage, cod, start: "201", end: "101", subCity: "郑州二七分理处", card: card);
            // Marks the bill taken at 101 three days ago with COD received (CommisionState 1) and
            // its YFJZState and HKJZState flags set to 1.
            Db.Exec("update TF_FreightTakeBalance set TakeDate=date_sub(now(), interval 3 day),TakeStation='101',CommisionState='1',YFJZState='1',HKJZState='1'," +
                "CommisionHXDate=date_sub(now(), interval 3 day) where BillPkid=@p0", id);
            // The pre-allocation row gets the same take station and an allocation date three days
            // back.
            Db.Exec("update TFin_PreAllocationData set TakeStation='101',IfAllocation='1',FP_Date=date_sub(now(), interval 3 day) where BillPkid=@p0", id);
            return id;
        }

        /// <summary>A 代扣 bill (carriage 40, COD 600) whose COD 201 paid out at <paramref name="at"/>; the yellow slip not back (HPState N).</summary>
        private static long Paid(TestBills b, DateTime at)
        {
            // A 代扣 bill with carriage 40 and COD 600 from Taken.
            long id = Taken(b, "代扣", 40, 600);
            // CommisionState 3 is the state left when a station has paid the COD.
            Db.Exec("update TF_FreightTakeBalance set CommisionState='3' where BillPkid=@p0", id);
            // Net 558.2 = 600 − 40 − 1.8 poundage; at is used for both DownDate and SignDate.
            Db.Exec("insert into TFin_SCardDownloadDetail (BillPkid,OldCommision,DKCarriage,TCommison,TPoundage,SignState,HPState,DownPerson,DownDate,StartStation,PutStation,Signer,SignDate," +
                "DKDeliver,TThirdPoundage,StationPoundage,DKInsurance,DKCXPSFee) values (@p0,600,40,558.2,1.8,'Y','N','洛阳分公司经理',@p1,'201','201','洛阳分公司经理',@p1,'0',0,0.9,'0',0)", id, at);
            return id;
        }

        /// <summary>A member of 201 whose COD goes to a card of the bank; removed after the test.</summary>
        private static string Member(TestBills b, string bank)
        {
            // The unique ID serves as the member ID, member name and card name.
            string id = Db.Uid("T");
            // The card number is a fixed prefix plus the ID; BankDownload's file check expects
            // exactly that number.
            Db.Exec("insert into TC_MemberS (OpeningStation,MemberID,MemberName,BankName,BankCard,CardName,TransType,IsValid,MemberTakeDays,PoundageLimit,HKBankName,HKBankCard,HKCardName) " +
                "values ('201',@p0,@p0,@p1,@p2,@p0,'0','1',3,0,@p1,@p2,@p0)", id, bank, "6217000000" + id);
            // The delete is registered with TestBills and runs when it is disposed.
            b.Cleanup("delete from TC_MemberS where MemberID='" + id + "'");
            return id;
        }

        /// <summary>A member-card bill whose COD waits for the bank download (TFin_SCardDown as the nightly job fills it, poundage 3‰).</summary>
        private static long Waiting(TestBills b, string member, decimal cod)
        {
            // A member-card bill, received and waiting, built by Taken.
            long id = Taken(b, "提付", 60, cod, member);
            // Copies the bill into the waiting table: poundage round(COD × 0.003, 2) split half
            // station and half centre, PutCommision = COD − poundage; e.g. 2000 gives 6, 3 + 3 and
            // 1994.
            Db.Exec("insert into TFin_SCardDown (billpkid,BillID,StartStation,SAddress,EAddress,SubCity,SendDate,TakeDate,SName,SPhone,Payment,Carriage,SHFValue,Commision,Poundage," +
                "StationPoundage,CenterPoundage,ThirdPoundage,MinusPoundage,PLimit,PutCommision,SCardNum,MemberName,BankCard,BankName,SType,PutCommsionType,ScardDownFirst) " +
                "select f.ID,f.BillID,f.StartStation,'洛阳分公司','郑州二七分理处',f.SubCity,f.SendDate,k.TakeDate,f.SName,f.SPhone,f.Payment,0,0,f.Commision,round(f.Commision*0.003,2)," +
                "round(f.Commision*0.0015,2),round(f.Commision*0.0015,2),0,0,0,f.Commision-round(f.Commision*0.003,2),m.MemberID,m.MemberName,m.BankCard,m.BankName,'1','2','0' " +
                "from TF_FreightBill f join TF_FreightTakeBalance k on k.BillPkid=f.ID join TC_MemberS m on m.MemberID=f.SCardNum where f.ID=@p0", id);
            return id;
        }

        /// <summary>
        /// Fills the payee account form; the account name is checked against the bill's sender, and
        /// the tests pass 测试发货人 as the matching name.
        /// </summary>
        private static void Payee(FormHarness h, Form f, string name)
        {
            h.Set(f, "txtAccountName", name);
            h.Set(f, "txtBankName", "建行");
            h.Set(f, "txtAccountID", "6217001700000009999");
            h.Set(f, "txtIDCard", "410300198501011234");
        }
    }
}
