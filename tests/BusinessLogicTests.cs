/*
 * Integration tests that drive bill entry, 2023 cost pricing and station truck loading through
 * CallerFactory service instances, then read the written rows back with the Db helpers to check
 * them. SeedingTest gives each test Seed, Clean and Station. Every seeded insert queues its own
 * delete, and tests queue extra deletes for rows the service under test will write. Dispose runs
 * that queue newest first, so rows queued after the rows they depend on are removed before them.
 * Keys come from Db.Uid or random short numbers, so runs do not collide with rows already in the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil.Facade;
using Xunit;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.Tests
{
    /// <summary>Seeds rows for a test and removes them (and what the code under test wrote, by the cleanups added) afterwards.</summary>
    public abstract class SeedingTest : IDisposable
    {
        /// <summary>
        /// Deletes queued by Seed and Clean, run by Dispose in the reverse of the order they were
        /// added.
        /// </summary>
        private readonly List<Action> cleanup = new List<Action>();

        /// <summary>Inserts a row; <paramref name="clean"/> (its parameters, or @id = the new identity) removes it after the test.</summary>
        protected long Seed(string sql, string clean, params object[] p)
        {
            // Db.Exec returns the new identity for an insert. If it throws, Clean is never reached
            // and no delete is queued for a row that was not written.
            long id = Db.Exec(sql, p);
            // Only @id is replaced as text; the other @pN names bind to the same argument array as
            // the insert. For example, "delete from TO_GoodsItem where ID=@id" becomes "... where
            // ID=57" for identity 57.
            Clean(clean.Replace("@id", id.ToString()), p);
            return id;
        }

        protected void Clean(string sql, params object[] p)
        {
            // The lambda captures sql and p, so the delete runs at Dispose with exactly the
            // arguments given now.
            cleanup.Add(() => Db.Exec(sql, p));
        }

        /// <summary>A valid station (SType 1 unless cols/vals say otherwise); @p1 in vals is <paramref name="more"/>.</summary>
        protected string Station(string cols = "", string vals = "", object more = null)
        {
            // A fresh Db.Uid value keys both StationID and StationName as @p0, and more binds as
            // @p1.
            string id = Db.Uid("S");
            // Example: Station(", ShortNo", ", @p1", x) builds "insert into TM_CityList
            // (StationID, StationName, IsValid, IsOutSide, SType, ShortNo) values (@p0, @p0, '1',
            // '0', 1, @p1)". When cols names SType, the default column and its value 1 are both
            // left out.
            Seed("insert into TM_CityList (StationID, StationName, IsValid, IsOutSide" + (cols.Contains("SType") ? "" : ", SType") + cols + ") values (@p0, @p0, '1', '0'"
                + (cols.Contains("SType") ? "" : ", 1") + vals + ")", "delete from TM_CityList where StationID=@p0", id, more);
            return id;
        }

        public void Dispose()
        {
            // Reverse order means dependent rows, such as a bill's event rows or a truck's detail
            // rows, are deleted before the row they refer to.
            for (int i = cleanup.Count - 1; i >= 0; i--) cleanup[i]();
        }
    }

    /// <summary>
    /// The DAL methods that no class implemented (bill entry, 2023 pricing, station loading),
    /// called through CallerFactory as their forms call them.
    /// </summary>
    public class BusinessLogicTests : SeedingTest
    {
        // FrmFreightBillEditAuto2023: a station bill (BillType "1") gets its number from the station's short number
        [Fact]
        public void FreightBill_BillInsertNumbersTheBillAndWritesItsRowsInOneTransaction()
        {
            // Three random digits plus a trailing 9 give a four-character short number, e.g. 457
            // becomes "4579". Bill numbers are built from it, and its TM_BillIDSeq row is deleted
            // afterwards.
            string shortNo = new Random().Next(100, 999).ToString() + "9";
            // The start station carries the short number through @p1; the end station is a plain
            // one.
            string start = Station(", ShortNo", ", @p1", shortNo), end = Station();
            Clean("delete from TM_BillIDSeq where StationShort=@p0", shortNo);
            // Substring(3) of the four-digit year keeps its last digit, the first character of the
            // expected bill number.
            string year = DateTime.Now.Year.ToString().Substring(3);
            // The expected first number is the year digit, then the short number, then sequence 1
            // padded to six digits, e.g. "5" + "4579" + "000001".
            string billId = year + shortNo + "000001";
            // BillInsert writes these rows itself, so their deletes are queued by the predicted
            // BillID instead of through Seed.
            foreach (string t in new[] { "TF_FreightBill", "TF_FreightDirects", "TF_FreightEvent", "TFin_PreAllocationData", "TFin_PreCommisionDataFin", "TF_WaitInform" })
            {
                Clean("delete from " + t + " where BillID=@p0", billId);
            }
            // The receiver rows the insert writes can belong to either station.
            Clean("delete from TC_Receiver where EndStation in (@p0, @p1)", start, end);
            // The seeded split ratio fixes the expected allocation: Carriage 100 gives SFee 100 ×
            // 0.4 = 40 and EFee 100 × 0.6 = 60.
            Seed("insert into TFin_CorpRatio2022 (StartStation, EndStation, SRatio, ERatio) values (@p0, @p1, 0.4, 0.6)", "delete from TFin_CorpRatio2022 where StartStation=@p0", start, end);
            // ISWaitInform "1" makes the expected EName and EPhone the hold text, and the real
            // receiver is expected in TF_WaitInform.
            var bill = new FreightBillInfo
            {
                BillType = "1", StartStation = start, EndStation = end, SName = "发货人", SPhone = "13800000001", EName = "收货人", EPhone = "13900000002",
                FreightName = "布", FreightNum = 3, Weight = 60, Carriage = 100, Commision = 500, Payment = "现付", FP_Type = "1", TransType = "普运",
                ISWaitInform = "1", SendDate = DateTime.Now, FillDate = DateTime.Now, FillName = "tester", State = "待运"
            };
            var directs = new FreightDirectsInfo { OperFullName = "tester", OperStation = start, DirectName = "揽货成功", OperType = "系统" };
            var ev = new FreightEventInfo { OperFullName = "tester", OperStation = start, DirectName = "揽货开票成功" };
            var ratio = new CorpRatioInfo { StartStation = start, EndStation = end, SRatio = 0.4m, ERatio = 0.6m };
            IFreightBillService service = CallerFactory<IFreightBillService>.Instance;

            // The first insert returns the generated BillID. The @IDNumber entry is expected on
            // the sender's TC_Receiver row, keyed by the start station.
            Assert.Equal(billId, service.BillInsert(bill, directs, ev, ratio, null, null, "0", 1, new Dictionary<string, string> { { "@IDNumber", "110101" } }, null, null));
            // Reusing the same BillID with BillType "0" must come back as an "error:" string
            // rather than an exception.
            Assert.StartsWith("error:", service.BillInsert(new FreightBillInfo { BillType = "0", BillID = billId, StartStation = start, EndStation = end, FreightNum = 1, SendDate = DateTime.Now, FillDate = DateTime.Now },
                directs, ev, ratio, null, null, "0", 1, new Dictionary<string, string>(), null, null));
            DataRow row = Db.Table("select EName, EPhone, BillCode, Commision from TF_FreightBill where BillID=@p0", billId).Rows[0];
            // The expected BillCode pairs sequence 0001 with the piece count 3, and Commision
            // keeps the 500 given.
            Assert.Equal(new object[] { "等通知放货", "等通知放货", "0001-3", 500m }, row.ItemArray);
            Assert.Equal("收货人", Db.Value("select EName from TF_WaitInform where BillID=@p0", billId));
            Assert.Equal("110101", Db.Value("select IDNumber from TC_Receiver where EndStation=@p0 and ReceiverType='发货'", start));
            // After one successful bill, the short number's sequence stands at 1.
            Assert.Equal(1, Convert.ToInt32(Db.Value("select SeqNo from TM_BillIDSeq where StationShort=@p0", shortNo)));
            Assert.Equal(new object[] { 100m, 40m, 60m }, Db.Table("select BalanceCarriage, SFee, EFee from TFin_PreAllocationData where BillID=@p0", billId).Rows[0].ItemArray);
            // Exactly one row in each table shows that the rejected second call added none of its
            // own.
            foreach (string t in new[] { "TF_FreightDirects", "TF_FreightEvent", "TFin_PreAllocationData", "TFin_PreCommisionDataFin" })
            {
                Assert.Equal(1L, Db.Value("select count(*) from " + t + " where BillID=@p0", billId));
            }
        }

        // FrmStationPriceCompare2023: CalulateCost(…, "true") prices by the 2023 tables
        [Fact]
        public void CommonFunction_CalulateCost2023UsesRouterStationAndFillManPrices()
        {
            // The user is seeded in both start and routed stations, so the same fill-man price row
            // applies to both calls.
            string start = Station(), routed = Station(), end = Station(), user = Db.Uid("U");
            // The station price row exists only for end, and routed gets its own router price row,
            // so the two calls must take their prices from different tables.
            Seed("insert into TFin_StationPrice2023 (EndStation, SubCityName, StartPrice, XJNumber, WeightPrice_101, BulkPrice_1, WBRatio, HQCostAuditState, S_HQM_100, E_HQM_100, E_CorpR_100, HQUnloadFeeKG, HQLoadFeeKG)"
                + " values (@p0, '', 50, 0, 1.2, 100, 200, 1, 0.1, 0.2, 0.1, 0.05, 0.05)", "delete from TFin_StationPrice2023 where EndStation=@p0", end);
            Seed("insert into TFin_StationPriceRouter2023 (StartStation, EndStation, SubCityName, StartPrice, XJNumber, WeightPrice_101, WBRatio) values (@p0, @p1, '', 50, 0, 1, 200)",
                "delete from TFin_StationPriceRouter2023 where EndStation=@p1", routed, end);
            // A two-row insert puts the same user name in two stations; a single delete by Name
            // removes both.
            Seed("insert into T_ACL_User (Name, FullName, StationID) values (@p0, @p0, @p1), (@p0, @p0, @p2)", "delete from T_ACL_User where Name=@p0", user, start, routed);
            Seed("insert into TFin_StationFillManPrice2023 (UserID, StartPrice, WeightPrice_200) values (@p0, 10, 0.1)", "delete from TFin_StationFillManPrice2023 where UserID=@p0", user);
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;

            // The last argument "true" selects the 2023 tables. Only the start station differs
            // between the two calls.
            CostInfo station = service.CalulateCost(start, end, end, "", 150, 0.5m, "0", "2", "3", false, user, "0", "0", "普运", "", "true");
            CostInfo router = service.CalulateCost(routed, end, end, "", 150, 0.5m, "0", "2", "3", false, user, "0", "0", "普运", "", "true");

            // In both expectations GSCB is a tenth of CBJ, and CKJ is CBJ plus 15 (180 → 195, 150
            // → 165). BalanceWeight stays at the given 150.
            Assert.Equal(new object[] { "网点报价2023", 180m, 18m, 102m, 30m, 15m, 7.5m, 7.5m, 15m, 195m, 150 },
                new object[] { station.CostPriceType, station.CBJ, station.GSCB, station.DDZCB, station.GLF, station.CB_GLF_S, station.XCF, station.ZCF, station.QYZZJ, station.CKJ, station.BalanceWeight });
            // The routed start changes the price type and lowers CBJ and DDZCB.
            Assert.Equal(new object[] { "线路报价2023", 150m, 15m, 75m, 165m }, new object[] { router.CostPriceType, router.CBJ, router.GSCB, router.DDZCB, router.CKJ });
        }

        /// <summary>Waiting bills of a new station (ID, BillID as the load forms' tables hold them) and the cleanup of what loading writes.</summary>
        private DataTable Bills(string station, int count)
        {
            // The columns mirror the ID and BillID pair the load forms pass to the truck services.
            var dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("BillID");
            for (int i = 0; i < count; i++)
            {
                string billId = Db.Uid("T");
                // Each bill has FreightNum 2 and Carriage 100 and starts and ends at the station.
                // The truck totals rely on this: two bills give Total 4 and FeeTotal 200.
                long id = Seed("insert into TF_FreightBill (BillID, State, StartStation, EndStation, FreightNum, Carriage) values (@p0, '待运', @p1, @p1, 2, 100)",
                    "delete from TF_FreightBill where BillID=@p0", billId, station);
                // These are queued after the bill's own delete, so they run before it. Transfer
                // rows key on the bill's identity, not its BillID.
                Clean("delete from TF_FreightDirects where BillID=@p0", billId);
                Clean("delete from TF_FreightTransfer where BillPkid=@p0", id);
                dt.Rows.Add(id, billId);
            }
            // The truck deletes are queued last, so they run first, detail rows before their
            // truck. They also remove trucks that tests insert with a plain Db.Exec.
            Clean("delete from TF_StationTruckDetail where mpkid in (select ID from TF_StationTruck where SendStation=@p0)", station);
            Clean("delete from TF_StationTruck where SendStation=@p0", station);
            Clean("delete from TF_TruckSeq where StationID=@p0", station);
            return dt;
        }

        private static FreightDirectsInfo Directs(string station)
        {
            // The Description stops at the prefix that loading completes with the truck number, as
            // the quick-load test expects.
            return new FreightDirectsInfo { BillID = "", OperFullName = "tester", OperStation = station, DirectName = "发往分拨", Description = "单号：", IfPublic = "1", OperType = "系统" };
        }

        // FrmStationLoad: load all waiting bills ("0"), unload one ("1")
        [Fact]
        public void StationTruck_StationLoadBatchLoadsAndUnloadsBills()
        {
            string station = Station(), truck = Db.Uid("K");
            DataTable dt = Bills(station, 2);
            // The truck is inserted without Seed; the truck cleanup queued by Bills removes it
            // through SendStation.
            long truckId = Db.Exec("insert into TF_StationTruck (TruckNum, SendStation, IsSend) values (@p0, @p1, 0)", truck, station);
            IStationTruckService service = CallerFactory<IStationTruckService>.Instance;

            // A truck ID of -1 returns -1 and loads nothing.
            Assert.Equal(-1, service.StationLoadBatch(dt, Directs(station), truck, "0", "-1"));
            // Mode "0" loads both waiting bills and returns 1.
            Assert.Equal(1, service.StationLoadBatch(dt, Directs(station), truck, "0", truckId.ToString()));
            // Loading the same bills again returns 0.
            Assert.Equal(0, service.StationLoadBatch(dt, Directs(station), truck, "0", truckId.ToString()));
            // Only the first bill is kept, and mode "1" takes it off the truck again.
            dt.Rows.RemoveAt(1);
            Assert.Equal(1, service.StationLoadBatch(dt, Directs(station), truck, "1", truckId.ToString()));
            // Ordered by ID, the unloaded first bill is waiting again while the second stays
            // loaded.
            Assert.Equal("待运,网点配载", Db.Value("select group_concat(State order by ID) from TF_FreightBill where StartStation=@p0", station));
            // Only the second bill still has a detail row on the truck.
            Assert.Equal(1L, Db.Value("select count(*) from TF_StationTruckDetail where mpkid=@p0", truckId));
            // Three direction rows: two from the load and one from the unload.
            Assert.Equal(3L, Db.Value("select count(*) from TF_FreightDirects where OperStation=@p0", station));
        }

        // FrmQuickCar: a quick dispatch makes the truck (type "6") and sends it; StationLoadHDQuick sends a truck already made
        [Fact]
        public void StationTruck_StationLoadQuickAndHDQuickLoadAndSendTheTruck()
        {
            string station = Station();
            DataTable dt = Bills(station, 3);
            // The third bill is moved to its own table for the HD call; dt keeps the first two for
            // the quick dispatch.
            DataTable second = dt.Clone();
            second.ImportRow(dt.Rows[2]);
            dt.Rows.RemoveAt(2);
            string made = Db.Uid("K");
            // The already-made truck is the one StationLoadHDQuick loads by TruckNum.
            Db.Exec("insert into TF_StationTruck (TruckNum, SendStation, IsSend) values (@p0, @p1, 0)", made, station);
            var create = new StationTruckInfo { SendStation = station, ArriveStation = "HQ", TruckCard = "A1", Driver = "D", BalanceType = "网点付" };
            var info = new StationTruckInfo { SendStation = station, Driver = "D", TruckFee = 80, BalanceType = "网点付" };
            IStationTruckService service = CallerFactory<IStationTruckService>.Instance;

            // With truck type "6", the quick call builds the truck from create and fills info.
            Assert.Equal(1, service.StationLoadQuick(info, Directs(station), "1", "发往分拨", dt, create, "6", "tester"));
            // The truck number joins the type, the station and sequence 1.
            Assert.Equal("6" + station + "1", info.TruckNum);
            // An empty info returns 0. The TF_TruckSeq check below shows this call took no
            // sequence number.
            Assert.Equal(0, service.StationLoadQuick(new StationTruckInfo(), Directs(station), "1", "发往分拨", dt, create, "6", "tester"));
            Assert.Equal(1, service.StationLoadHDQuick(new StationTruckInfo { TruckNum = made }, Directs(station), "1", "发往分拨", second));

            // Two bills of 2 pieces and 100 carriage give Total 4 and FeeTotal 200. TruckFee 80
            // comes from info, and IsSend "1" shows the truck was sent.
            Assert.Equal(new object[] { "1", 4, 200m, 80m }, Db.Table("select IsSend, Total, FeeTotal, TruckFee from TF_StationTruck where TruckNum=@p0", info.TruckNum).Rows[0].ItemArray);
            Assert.Equal(1, Convert.ToInt32(Db.Value("select SeqNo from TF_TruckSeq where StationID=@p0 and TruckType='6'", station)));
            // All three bills, quick-loaded and HD-loaded alike, carry the new state and a
            // transfer row marked IsCreateTruckBill.
            Assert.Equal(3L, Db.Value("select count(*) from TF_FreightBill a join TF_FreightTransfer t on t.BillPkid=a.ID where StartStation=@p0 and State='发往分拨' and IsCreateTruckBill=1", station));
            // The HD call appends the made truck's number to the Description prefix.
            Assert.Equal("单号：" + made, Db.Value("select Description from TF_FreightDirects where BillID=@p0", second.Rows[0]["BillID"]));
        }
    }
}
