/*
 * Integration tests that reach each WareHouseMis service through CallerFactory and check the
 * results against the WM_* tables in the shared database. Rows are written either by the services
 * themselves or by Seed, which takes an insert plus its matching delete. Each test scopes its data
 * by unique Db.Uid values, or by a fixed past report year, and clears that scope first with Clean,
 * so reruns and other data don't change the counts. The last test drives the private timer handler
 * of FrmFreightBill against a local SQLite cache and the server table, then checks which cached
 * bills are dropped and which are logged as errors.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Security.Entity;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.WareHouseMis.WinformCaller;
using Xunit;

namespace Zendator.Tests
{
    /// <summary>
    /// Every call of the WareHouseMis callers (WinformCaller) through CallerFactory, against the WM_* tables;
    /// and the purge of the local SQLite waybill cache (fywlnew.db) that FrmFreightBill's timer runs.
    /// </summary>
    public class WareHouseMisTests : SeedingTest
    {
        /// <summary>
        /// Report cells come back boxed in whatever type the provider chose, so N and M convert
        /// them before they are compared with int and decimal literals; a DBNull cell would throw
        /// here.
        /// </summary>
        private static int N(object v) { return Convert.ToInt32(v); }
        private static decimal M(object v) { return Convert.ToDecimal(v); }

        /// <summary>An in/out sheet (header + one detail row) as the warehouse forms leave it.</summary>
        private void Sheet(string type, DateTime date, string wareHouse, string dept, string costCenter, string itemType, string bigType, int quantity, decimal amount)
        {
            // Seed returns the new header ID. The detail row uses it as PurchaseHead_ID, and its
            // delete is keyed on @p0, which is that same head ID.
            long head = Seed("insert into WM_PurchaseHeader (HandNo,OperationType,WareHouse,Dept,CostCenter,CreateDate) values (@p0,@p1,@p2,@p3,@p4,@p5)",
                "delete from WM_PurchaseHeader where ID=@id", Db.Uid("H"), type, wareHouse, dept, costCenter, date);
            // The detail repeats the header's WareHouse and Dept, so report queries that filter
            // either table by these values find the sheet.
            Seed("insert into WM_PurchaseDetail (PurchaseHead_ID,ItemNo,ItemType,ItemBigType,Quantity,Amount,WareHouse,Dept) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                "delete from WM_PurchaseDetail where PurchaseHead_ID=@p0", head, Db.Uid("I"), itemType, bigType, quantity, amount, wareHouse, dept);
        }

        // the generic base calls (BaseLocalService) once, then the warehouse caller's own
        [Fact]
        public void WareHouse_SavedAndFoundByBaseCalls_ListedForItsManager_DeletedByKeyAndCondition()
        {
            // Both values carry a unique suffix, so the asserts below only see the two warehouses
            // this test creates.
            string name = Db.Uid("仓"), manager = Db.Uid("管");
            Clean("delete from WM_WareHouse where Manager=@p0", manager);
            IWareHouseService service = CallerFactory<IWareHouseService>.Instance;
            // This pins the factory to WareHouseCaller, so the calls below go through the caller
            // and not some other implementation.
            Assert.IsType<WareHouseCaller>(service);
            // Insert2 returns the new row's ID, which the later calls use; Insert only reports
            // success.
            int id = service.Insert2(new WareHouseInfo { Name = name + "A", Manager = manager, CreateDate = DateTime.Now });
            Assert.True(service.Insert(new WareHouseInfo { Name = name + "B", Manager = manager }));
            WareHouseInfo a = service.FindByID(id);
            a.Phone = "0371-1";
            Assert.True(service.Update(a, id));
            Assert.Equal("0371-1", Db.Value("select Phone from WM_WareHouse where ID=@p0", id));
            // The condition excludes A's ID, leaving B as the only match for this manager.
            Assert.Equal(name + "B", service.FindSingle("Manager='" + manager + "' and ID<>" + id).Name);
            Assert.Equal(2, service.GetRecordCount2("Manager='" + manager + "'"));

            // The managed list is expected in insertion order, A then B.
            Assert.Equal(new[] { name + "A", name + "B" }, service.GetMangedList(manager).Select(x => x.Name));
            // Each list item carries the warehouse name as both its Text and its Value.
            Assert.Contains(service.GetAllWareHouse(), x => x.Text == name + "A" && x.Value == name + "A");
            // The user's Name is matched against the Manager column, so passing the manager yields
            // the same two warehouses.
            Assert.Equal(new[] { name + "A", name + "B" }, service.GetWareHouse(new UserInfo { Name = manager }).Select(x => x.Value));
            // The cast reaches Delete(string) on the caller. It removes only A, which the count of
            // 1 below confirms before the condition delete removes B.
            Assert.True(((WareHouseCaller)service).Delete(id.ToString()));
            Assert.Equal(1L, Convert.ToInt64(Db.Value("select count(*) from WM_WareHouse where Manager=@p0", manager)));
            Assert.True(service.DeleteByCondition("Manager='" + manager + "'"));
            Assert.Empty(service.GetMangedList(manager));
        }

        [Fact]
        public void Items_FoundByTypeNameAndNumber_StockInitedMovedAndWarned_Reports()
        {
            // The big type, the item type and the warehouse are all unique, so FindByBigType and
            // the warehouse filters see only these two items.
            string wh = Db.Uid("库"), no = Db.Uid("WM"), big = Db.Uid("大"), type = Db.Uid("类");
            Clean("delete from WM_ItemDetail where WareHouse=@p0", wh);
            Clean("delete from WM_Stock where WareHouse=@p0", wh);
            IItemDetailService items = CallerFactory<IItemDetailService>.Instance;
            items.Insert(new ItemDetailInfo { ItemNo = no + "1", ItemName = no + "螺栓", ItemBigType = big, ItemType = type, Unit = "个", Price = 2.5m, WareHouse = wh });
            items.Insert(new ItemDetailInfo { ItemNo = no + "2", ItemName = no + "螺母", ItemBigType = big, ItemType = type + "X", Unit = "个", Price = 1m, WareHouse = wh });

            Assert.Equal(new[] { no + "1", no + "2" }, items.FindByBigType(big).Select(x => x.ItemNo));
            // The match on item type is exact: the nut's type is type + "X" and is left out.
            Assert.Equal(new[] { no + "1" }, items.FindByItemType(type, wh).Select(x => x.ItemNo));
            Assert.Empty(items.FindByItemType(type, wh + "别"));
            Assert.Equal(new[] { no + "2" }, items.FindByName(no + "螺母").Select(x => x.ItemNo));
            // The search takes "螺母" as a name fragment, and the number prefix no matches both
            // items, so only the name filter separates them.
            Assert.Equal(new[] { no + "2" }, items.FindByNameAndNo("螺母", no, wh).Select(x => x.ItemNo));
            // With empty name and warehouse arguments, both items are returned, so empty strings
            // do not restrict the search.
            Assert.Equal(2, items.FindByNameAndNo("", no, "").Count);
            Assert.Equal(2, items.GetAllByWareHouse(wh).Count);
            ItemDetailInfo bolt = items.FindByItemNo(no + "1"), nut = items.FindByItemNo(no + "2");
            Assert.Equal(2.5m, bolt.Price);
            // CheckExist returns true when another row already holds the number; "0" is the ID of
            // an item not yet saved.
            Assert.True(items.CheckExist(no + "1", "0"));              // a new item may not take the number
            Assert.False(items.CheckExist(no + "1", bolt.ID.ToString())); // the item itself keeps it

            IStockService stock = CallerFactory<IStockService>.Instance;
            Assert.False(stock.CheckIsInitedWareHouse(wh, bolt.ItemNo));
            // Adding to stock needs an existing stock row, so the call fails until
            // InitStockQuantity creates one.
            Assert.False(stock.AddStockQuantiy(bolt.ItemNo, bolt.ItemName, 5, wh)); // no stock row yet
            Assert.True(stock.InitStockQuantity(bolt, 10, wh));
            Assert.True(stock.CheckIsInitedWareHouse(wh, bolt.ItemNo));
            // Initialising again overwrites the quantity: 12 then -4 gives the 8 below, not 10 +
            // 12 - 4.
            Assert.True(stock.InitStockQuantity(bolt, 12, wh));  // sets it again, no second row
            Assert.True(stock.AddStockQuantiy(bolt.ItemNo, bolt.ItemName, -4, wh));
            Assert.Equal(8, stock.GetStockQuantity(bolt.ItemNo, wh));
            // Thresholds are set directly in the table. At 8 the stock is below LowWarning 10.
            // After +15 it is 23, above HighWarning 20 and no longer low.
            Db.Exec("update WM_Stock set LowWarning=10,HighWarning=20 where WareHouse=@p0", wh);
            Assert.True(stock.CheckStockLowWarning(wh));
            Assert.False(stock.CheckStockHighWarning(wh));
            stock.AddStockQuantiy(bolt.ItemNo, bolt.ItemName, 15, wh);
            Assert.False(stock.CheckStockLowWarning(wh));
            Assert.True(stock.CheckStockHighWarning(wh));
            StockInfo row = stock.FindByItemNo2(bolt.ItemNo, wh);
            // The stock row keeps the unit and price that were given with the item at
            // initialisation.
            Assert.Equal(new object[] { 23, "个", 2.5m }, new object[] { row.StockQuantity, row.Unit, row.Price });
            // FindByItemNo without a warehouse finds the same row, since this item is stocked in
            // only one warehouse.
            Assert.Equal(row.ID, stock.FindByItemNo(bolt.ItemNo).ID);

            stock.InitStockQuantity(nut, 4, wh);
            string cond = "WareHouse='" + wh + "'";
            DataTable report = stock.GetCurrentStockReport(cond);
            // StockMoney is quantity times price: bolt 23 × 2.5 = 57.5, nut 4 × 1 = 4.
            Assert.Equal(new[] { 57.5m, 4m }, report.Rows.Cast<DataRow>().Select(r => M(r["StockMoney"])));
            Assert.Equal(2, stock.GetCurrentStockReportCount(cond));
            DataRow sum = stock.GetItemStockQuantityReport(cond, "WareHouse").Rows.Cast<DataRow>().Single();
            // Grouping by WareHouse folds both rows into one: quantity 23 + 4 = 27 and money 57.5
            // + 4 = 61.5.
            Assert.Equal(new object[] { 27, 61.5m }, new object[] { N(sum["StockQuantity"]), M(sum["StockMoney"]) });
            // Grouping by ItemType gives two rows, because the bolt has type and the nut has type
            // + "X".
            Assert.Equal(2, stock.GetItemStockQuantityReport(cond, "ItemType").Rows.Count);
        }

        [Fact]
        public void Purchase_InAndOutSheetsNumberedInTurn_DetailsPrinted_SummedInTheReport()
        {
            string wh = Db.Uid("库"), no = Db.Uid("WM");
            Clean("delete from WM_PurchaseDetail where WareHouse=@p0", wh);
            Clean("delete from WM_PurchaseHeader where WareHouse=@p0", wh);
            IPurchaseHeaderService headers = CallerFactory<IPurchaseHeaderService>.Instance;
            IPurchaseDetailService details = CallerFactory<IPurchaseDetailService>.Instance;

            // In-sheet numbers start with "RK" and out-sheet numbers with "CK", followed by
            // today's yyyyMMdd; those first 10 characters are cut off at Substring(10) to leave
            // the running sequence.
            string inNo = headers.GetHandNumber(true), day = DateTime.Now.ToString("yyyyMMdd");
            Assert.StartsWith("RK" + day, inNo);
            int inId = headers.Insert2(new PurchaseHeaderInfo { HandNo = inNo, OperationType = "入库", WareHouse = wh, CreateDate = DateTime.Now, Creator = "admin" });
            // Once a sheet is saved under inNo, the next in-number is one higher, so the sequence
            // is derived from the stored HandNo values.
            Assert.Equal(int.Parse(inNo.Substring(10)) + 1, int.Parse(headers.GetHandNumber(true).Substring(10)));
            string outNo = headers.GetHandNumber(false);
            Assert.StartsWith("CK" + day, outNo);
            int outId = headers.Insert2(new PurchaseHeaderInfo { HandNo = outNo, OperationType = "出库", WareHouse = wh, Dept = "车间", CreateDate = DateTime.Now, Creator = "admin" });
            details.Insert(new PurchaseDetailInfo { PurchaseHead_ID = inId, ItemNo = no, ItemName = "螺栓", Unit = "个", Price = 2.5m, Quantity = 20, Amount = 50m, WareHouse = wh });
            details.Insert(new PurchaseDetailInfo { PurchaseHead_ID = outId, ItemNo = no, ItemName = "螺栓", Unit = "个", Price = 2.5m, Quantity = 5, Amount = 12.5m, WareHouse = wh, Dept = "车间" });

            // The print report for one header joins in the header's HandNo with the detail's item,
            // quantity and amount.
            DataRow printed = details.GetPurchaseDetailReportByID(inId).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { inNo, no, 20, 50m }, new object[] { printed["HandNo"], printed["ItemNo"], N(printed["Quantity"]), M(printed["Amount"]) });
            string cond = "WareHouse='" + wh + "'";
            DataRow sum = headers.GetPurchaseReport(cond).Rows.Cast<DataRow>().Single();
            // The purchase report splits the totals by direction: in 20 and 50, out 5 and 12.5.
            Assert.Equal(new object[] { 20, 50m, 5, 12.5m }, new object[] { N(sum["InQuantity"]), M(sum["InAmount"]), N(sum["OutQuantity"]), M(sum["OutAmount"]) });
            Assert.Equal(20, headers.GetPurchaseQuantity(cond, true));
            Assert.Equal(5, headers.GetPurchaseQuantity(cond, false));
            // GetYearList reads the distinct years of the named date column; the sheets saved
            // above make the current year appear.
            Assert.Contains(DateTime.Now.Year.ToString(), headers.GetYearList("CreateDate"));
        }

        [Fact]
        public void MonthlyReports_OutSheetsCountedByPeriod_HeaderSavedOncePerMonthAndType_DetailsDeletedByHeader()
        {
            string wh = Db.Uid("库"), dept = Db.Uid("部"), type = Db.Uid("类"), big = Db.Uid("大");
            DateTime old = DateTime.Now.AddYears(-2);
            // Only out-sheets count. The current one gives 3 and 30, the one from two years ago
            // gives 2 and 20, and the in-sheet's 100 and 1000 appear in no total.
            Sheet("出库", DateTime.Now, wh, dept, "", type, big, 3, 30m);
            Sheet("出库", old, wh, dept, "", type, big, 2, 20m);
            Sheet("入库", DateTime.Now, wh, dept, "", type, big, 100, 1000m); // not counted
            IReportMonthlyDetailService detail = CallerFactory<IReportMonthlyDetailService>.Instance;
            // 本月 and 本年 see only the current sheet (3 and 30), while 全部 adds the old one (5 and
            // 50). The same split holds per warehouse, item type and big type below.
            Assert.Equal(new object[] { 3, 5, 30m, 50m }, new object[] { detail.GetDeptCount(StatisticValueType.本月, dept), detail.GetDeptCount(StatisticValueType.全部, dept), detail.GetDeptMoney(StatisticValueType.本年, dept), detail.GetDeptMoney(StatisticValueType.全部, dept) });
            Assert.Equal(new object[] { 5, 30m }, new object[] { detail.GetEachWareCount(StatisticValueType.全部, wh), detail.GetEachWareMoney(StatisticValueType.本月, wh) });
            Assert.Equal(new object[] { 3, 50m }, new object[] { detail.GetWareItemTypeCount(StatisticValueType.本年, type), detail.GetWareItemTypeMoney(StatisticValueType.全部, type) });
            Assert.Equal(new object[] { 5, 30m }, new object[] { detail.GetWareItemBigTypeCount(StatisticValueType.全部, big), detail.GetWareItemBigTypeMoney(StatisticValueType.本月, big) });
            // On the detail service, the part cost is summed from the out-sheets of the given year
            // and month, giving the old sheet's 20.
            Assert.Equal(20m, detail.GetPartMonthlyCost(dept, type, old.Year, old.Month));

            const int year = 1951;
            // This report year is scoped by value alone, so leftover header, detail and cost rows
            // from earlier runs are removed before use.
            Clean("delete from WM_ReportMonthlyHeader where ReportYear=@p0", year);
            Clean("delete from WM_ReportMonthlyDetail where ReportYear=@p0", year);
            Clean("delete from WM_ReportMonthlyCostDetail where ReportYear=@p0", year);
            IReportMonthlyHeaderService header = CallerFactory<IReportMonthlyHeaderService>.Instance;
            int id = header.InsertOrUpdate(new ReportMonthlyHeaderInfo { ReportYear = year, ReportMonth = 3, ReportType = MonthlyReportType.库房结存, TotalMoney = 30m, ReportDate = DateTime.Now });
            // The same year, month and type return the existing ID and overwrite TotalMoney; the
            // list below shows 50, not 30.
            Assert.Equal(id, header.InsertOrUpdate(new ReportMonthlyHeaderInfo { ReportYear = year, ReportMonth = 3, ReportType = MonthlyReportType.库房结存, TotalMoney = 50m, ReportDate = DateTime.Now }));
            // A different ReportType for the same month creates a second header.
            Assert.NotEqual(id, header.InsertOrUpdate(new ReportMonthlyHeaderInfo { ReportYear = year, ReportMonth = 3, ReportType = MonthlyReportType.车间成本月报表, TotalMoney = 7m }));
            DataTable list = header.GetMonthlyReport("ReportYear=" + year);
            Assert.Equal(new[] { 50m, 7m }, list.Rows.Cast<DataRow>().Select(r => M(r["TotalMoney"])));

            detail.Insert(new ReportMonthlyDetailInfo { Header_ID = id, ReportYear = year, ReportMonth = 3, ItemNo = "A1", WareHouse = wh, CurrentOutCount = 3, CurrentOutMoney = 30m });
            Assert.Equal(30m, M(detail.GetReportDetail(id.ToString()).Rows.Cast<DataRow>().Single()["CurrentOutMoney"]));
            // DeleteByHeaderID removes every detail row of that header, which leaves the detail
            // report empty.
            detail.DeleteByHeaderID(id);
            Assert.Empty(detail.GetReportDetail(id.ToString()).Rows.Cast<DataRow>());

            IReportMonthlyCostDetailService cost = CallerFactory<IReportMonthlyCostDetailService>.Instance;
            cost.Insert(new ReportMonthlyCostDetailInfo { Header_ID = id, ReportYear = year, ReportMonth = 3, Dept = dept, ItemType = type, TotalMoney = 30m });
            // Here the cost is read from the saved cost rows: month 3 gives 30, and a month with
            // no rows gives 0 rather than failing.
            Assert.Equal(30m, cost.GetPartMonthlyCost(dept, type, year, 3));
            Assert.Equal(0m, cost.GetPartMonthlyCost(dept, type, year, 4));
            cost.DeleteByHeaderID(id);
            Assert.Equal(0m, cost.GetPartMonthlyCost(dept, type, year, 3));
        }

        [Fact]
        public void AnnualReports_OutSheetsSummedByMonthOrYear_HeaderSavedOncePerYear_DetailsDeletedByHeader()
        {
            string wh = Db.Uid("库"), dept = Db.Uid("部"), center = Db.Uid("车"), type = Db.Uid("类");
            // A year three years back keeps these sheets apart from current data and from the
            // fixed report year used below.
            int y = DateTime.Now.Year - 3;
            Sheet("出库", new DateTime(y, 3, 10), wh, dept, center, type, "", 1, 30m);
            Sheet("出库", new DateTime(y, 7, 1), wh, dept, center, type + "X", "", 1, 20m);
            Sheet("入库", new DateTime(y, 3, 11), wh, dept, center, type, "", 1, 100m); // not counted
            IReportAnnualCostDetailService detail = CallerFactory<IReportAnnualCostDetailService>.Instance;
            // Month 0 means the whole year. The type's cost is 30 in March and in the year, and 0
            // in July, where only type + "X" was issued.
            Assert.Equal(new[] { 30m, 0m, 30m }, new[] { detail.GetItemTypeCostCenterSumMoney(type, center, y, 3), detail.GetItemTypeCostCenterSumMoney(type, center, y, 7), detail.GetItemTypeCostCenterSumMoney(type, center, y, 0) });
            Assert.Equal(new[] { 20m, 0m }, new[] { detail.GetItemTypeDeptSumMoney(type + "X", dept, y, 0), detail.GetItemTypeDeptSumMoney(type + "X", dept, y + 1, 0) });
            // The department totals 30 + 20 = 50 over the year and 30 for March; the in-sheet's
            // 100 is again left out.
            Assert.Equal(new[] { 50m, 30m }, new[] { detail.GetDeptSumMoney(dept, y, 0), detail.GetDeptSumMoney(dept, y, 3) });

            const int year = 1951;
            Clean("delete from WM_ReportAnnualCostHeader where ReportYear=@p0", year);
            Clean("delete from WM_ReportAnnualCostDetail where ReportYear=@p0", year);
            IReportAnnualCostHeaderService header = CallerFactory<IReportAnnualCostHeaderService>.Instance;
            int id = header.InsertOrUpdate(new ReportAnnualCostHeaderInfo { ReportYear = year, TotalMoney = 30m, ReportDate = DateTime.Now });
            // The annual header is kept once per year: the second call returns the same ID and
            // replaces TotalMoney with 50.
            Assert.Equal(id, header.InsertOrUpdate(new ReportAnnualCostHeaderInfo { ReportYear = year, TotalMoney = 50m, ReportDate = DateTime.Now }));
            Assert.Equal(50m, M(header.GetAnnualReport("ReportYear=" + year).Rows.Cast<DataRow>().Single()["TotalMoney"]));

            detail.Insert(new ReportAnnualCostDetailInfo { Header_ID = id, ReportYear = year, ReportMonth = 3, Dept = dept, CostCenter = center, ItemType = type, TotalMoney = 30m });
            // GetRecordCount2 takes a raw condition, here the header's ID, to count the detail
            // rows before and after DeleteByHeaderID.
            Assert.Equal(1, detail.GetRecordCount2("Header_ID=" + id));
            detail.DeleteByHeaderID(id);
            Assert.Equal(0, detail.GetRecordCount2("Header_ID=" + id));
        }

        /// <summary>An uploaded bill in the local cache, stamped uploaded <paramref name="daysAgo"/> days ago.</summary>
        private void CachedBill(string billId, int daysAgo)
        {
            // The cache stores dates as "yyyy-MM-dd HH:mm:ss" text, and only the upload stamp is
            // moved back by daysAgo.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), up = DateTime.Now.AddDays(-daysAgo).ToString("yyyy-MM-dd HH:mm:ss");
            // UpState '1' and the text "上传成功" mark the bill as already uploaded, which makes it a
            // candidate for the purge check.
            publicDbOpClassSQLite.NonQuerySqlStringNew("insert into S_TF_FreightBill (BillID,SendDate,FillDate,BalanceDate,StartStation,EndStation,EName,FreightNum,Weight,Bulk,PrintTimes,Carriage,BalanceCarriage,SHFValue,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxRate,TaxValue,CarriageTotal,SignedNum,RawSHFValue,CheckCarriage,TFSHF,XXFZB,UpState,[UpDate],UpError) values ('"
                + billId + "','" + now + "','" + now + "','" + now + "','101','201','缓存收货人',1,0,0,1,10,0,0,0,0,0,0,0,0,0,10,0,0,0,0,0,'1','" + up + "','上传成功')");
            // Any error row left for this BillID is removed, so the error rows asserted later come
            // only from this run's timer tick.
            Clean("delete from TF_FreightBill_UpError where BillID=@p0", billId);
        }

        // FrmFreightBill's timer (first tick after opening): uploaded cache rows are checked against the server
        [Fact]
        public void FreightBillCachePurge_RecordsBillsMissingOnTheServer_DropsOldUploadedRows()
        {
            // The four bills cover both cases twice: on the server or not, uploaded 8 or 11 days
            // ago (old) or 3 days ago (new).
            string onServerOld = Db.Uid("C"), onServerNew = Db.Uid("C"), missingOld = Db.Uid("C"), missingNew = Db.Uid("C");
            // The IDs are joined into a quoted IN list that is used by both asserts and by the
            // final cleanup.
            string all = "'" + string.Join("','", onServerOld, onServerNew, missingOld, missingNew) + "'";
            try
            {
                CachedBill(onServerOld, 8);
                CachedBill(onServerNew, 3);
                CachedBill(missingOld, 11);
                CachedBill(missingNew, 3);
                // Only the two onServer bills get a row in the server's TF_FreightBill, so the
                // other two look missing to the purge.
                foreach (string id in new[] { onServerOld, onServerNew })
                    Seed("insert into TF_FreightBill (BillID,StartStation,EndStation,SendDate) values (@p0,'101','201',now())", "delete from TF_FreightBill where BillID=@p0", id);
                using (var h = new FormHarness())
                {
                    Form list = h.Open("Zendator.LMS.UI.FrmFreightBill");
                    // The handler is private, so it is reached by reflection and run through h.Ui
                    // with a null sender.
                    h.Ui(() => list.GetType().GetMethod("timer1_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty }));
                }
                DataTable kept = publicDbOpClassSQLite.DataSetQuaryNew("select BillID from S_TF_FreightBill where BillID in (" + all + ") order by BillID").Tables[0];
                // Only the 3-day-old bills stay, whether or not the server has them. Both sides
                // are sorted ordinally so the database's collation cannot change the order.
                Assert.Equal(new[] { onServerNew, missingNew }.OrderBy(x => x, StringComparer.Ordinal), kept.Rows.Cast<DataRow>().Select(r => (string)r[0]).OrderBy(x => x, StringComparer.Ordinal));
                DataTable errors = Db.Table("select BillID,UpError,EName from TF_FreightBill_UpError where BillID in (" + all + ") order by BillID");
                // Both bills missing on the server are logged, the old and the new one alike, so
                // the check does not depend on age.
                Assert.Equal(new[] { missingOld, missingNew }.OrderBy(x => x, StringComparer.Ordinal), errors.Rows.Cast<DataRow>().Select(r => (string)r["BillID"]));
                // Each error row carries the fixed text "服务器未上传" and the consignee copied from the
                // cached bill.
                Assert.All(errors.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { "服务器未上传", "缓存收货人" }, new[] { r["UpError"], r["EName"] }));
            }
            finally { publicDbOpClassSQLite.NonQuerySqlStringNew("delete from S_TF_FreightBill where BillID in (" + all + ")"); }
        }
    }
}
