/*
 * Runs each database procedure behind a report or grid against rows the test seeds itself, then
 * checks the figures that come back. Every test makes its own stations and keys and filters the
 * results on them, so rows other data left in the same tables do not disturb the checks. Seed is
 * always given the insert together with the delete that removes it. Its long result is used as the
 * new row's ID when child rows or transfers point at it. Results come either from a typed service
 * method or from an "exec" string passed to SqlTable or SQLExecute, and Row, Dec and Bill keep the
 * assertions short.
 */
using System;
using System.Data;
using System.Linq;
using MELNEMEX.Framework.ControlUtil.Facade;
using Xunit;
using Zendator.LMS.Facade;

namespace Zendator.Tests
{
    /// <summary>
    /// The stored procedures of db/procedures.sql, each run by the caller that runs it in the program
    /// (a service method, or the "exec …" text its form sends through SqlTable). p_GetSWSStationRatio and
    /// sp_NetGoodState are run in DataAccessTests.Procedures_CalledByExecTextAndByCommandReturnTheirRows.
    /// </summary>
    public class ProcedureTests : SeedingTest
    {
        /// <summary>
        /// The filter uses DataTable.Select expression syntax, so callers wrap string ids in single
        /// quotes. The single-row check fails the test on no match or on duplicates, rather than
        /// quietly taking the first of several rows.
        /// </summary>
        private static DataRow Row(DataTable dt, string filter)
        {
            DataRow[] rows = dt.Select(filter);
            Assert.Single(rows);
            return rows[0];
        }

        /// <summary>
        /// Convert.ToDecimal accepts whichever numeric type the provider returns, so assertions can
        /// compare against decimal literals. A DBNull column throws InvalidCastException here,
        /// which is why the tests check nulls against DBNull.Value directly.
        /// </summary>
        private static decimal Dec(DataRow row, string column)
        {
            return Convert.ToDecimal(row[column]);
        }

        // KH_CityStandard.GetCityStandard (yearly targets)
        [Fact]
        public void GetCityStandard_ListsTheStationsTargetsOfTheYear()
        {
            string station = Station();
            // The 2023 row is a decoy: the "2024" argument must exclude it, or Row finds two rows
            // for the station. Month4Task is never inserted yet is expected back as 0 rather than
            // null.
            Seed("insert into T_KH_CityStandard (StationID, Year, Month3Task) values (@p0, 2024, 5000), (@p0, 2023, 1)", "delete from T_KH_CityStandard where StationID=@p0", station);
            DataRow row = Row(CallerFactory<IKH_CityStandardService>.Instance.GetCityStandard(station, "", "", "2024"), "StationID='" + station + "'");
            Assert.Equal(new object[] { 5000m, 0m }, new object[] { Dec(row, "Month3Task"), Dec(row, "Month4Task") });
        }

        // SWCorpRatio.GetCorpRatio / GetSWCorpRatio, CorpRatio.GetCorpRatio (p_GetCorpRatioNew, p_GetCorpRatio2022): the ratio grids
        [Fact]
        public void GetCorpRatio_TheFourRatioGridsListTheEndStationsWithTheirRatios()
        {
            // other has no ratio row at all. It is still expected in the GetSWCorpRatio grid with
            // a DBNull ERatio, so that grid lists end stations whether or not a ratio exists.
            string start = Station(), end = Station(), other = Station();
            Seed("insert into TFin_SWCorpRatio (StartStation, EndStation, SRatio, ERatio) values (@p0, @p1, 0.3, 0.7)", "delete from TFin_SWCorpRatio where StartStation=@p0", start, end);
            Seed("insert into TFin_CorpRatio (StartStation, EndStation, SRatio, ERatio, CorpRatio) values (@p0, @p1, 0.4, 0.5, 0.1)", "delete from TFin_CorpRatio where StartStation=@p0", start, end);
            Seed("insert into TFin_CorpRatio2022 (StartStation, EndStation, SRatio, ERatio, UnloadFeeRate) values (@p0, @p1, 0.45, 0.55, 0.02)", "delete from TFin_CorpRatio2022 where StartStation=@p0", start, end);
            ISWCorpRatioService sw = CallerFactory<ISWCorpRatioService>.Instance;
            ICorpRatioService corp = CallerFactory<ICorpRatioService>.Instance;

            // The "S" calls select by start station and the "E" call by end station, which is why
            // the last grid is searched by StartStation.
            DataTable swOld = sw.GetCorpRatio("S", start, "", end, -99);
            Assert.Equal(0.3m, Dec(Row(swOld, "EndStation='" + end + "'"), "SRatio"));
            DataTable swNew = sw.GetSWCorpRatio("S", start, "", "", -99, "", "", "", "0");
            Assert.Equal(0.7m, Dec(Row(swNew, "EndStation='" + end + "'"), "ERatio"));
            Assert.Equal(DBNull.Value, Row(swNew, "EndStation='" + other + "'")["ERatio"]);
            DataTable ratio = corp.GetCorpRatio("S", start, "", "", -99, "", "", false);
            Assert.Equal(0.1m, Dec(Row(ratio, "EndStation='" + end + "'"), "CorpRatio"));
            // The final true reads the 2022 table, the only one seeded with UnloadFeeRate (0.02).
            DataTable ratio2022 = corp.GetCorpRatio("E", "", "", end, -99, "", "", true);
            Assert.Equal(0.02m, Dec(Row(ratio2022, "StartStation='" + start + "'"), "UnloadFeeRate"));
        }

        // StationFillManPrice.GetStationFillManPrice: the station's clerks with their price rows
        [Fact]
        public void GetStationFillManPrice_ListsTheClerksOfTheStation()
        {
            // The station gets CostFPType 'A', matching the "A" argument below. Both users belong
            // to it, but only user has a price row.
            string station = Station(", CostFPType", ", 'A'"), user = Db.Uid("U"), none = Db.Uid("U");
            Seed("insert into T_ACL_User (Name, FullName, StationID) values (@p0, '张三', @p2), (@p1, '李四', @p2)", "delete from T_ACL_User where Name in (@p0, @p1)", user, none, station);
            Seed("insert into TFin_StationFillManPrice (UserID, StartPrice, WeightPrice1) values (@p0, 15, 0.8)", "delete from TFin_StationFillManPrice where UserID=@p0", user);
            DataTable dt = CallerFactory<IStationFillManPriceService>.Instance.GetStationFillManPrice(station, "A", "1");
            // Both clerks come back and none has DBNull prices, so the list follows the station's
            // users rather than the price rows.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(0.8m, Dec(Row(dt, "UserID='" + user + "'"), "WeightPrice1"));
            Assert.Equal(DBNull.Value, Row(dt, "UserID='" + none + "'")["StartPrice"]);
        }

        // StationPrice.GetStationPrice: reference prices of the station and (strType "1") of its sub-cities
        [Fact]
        public void GetStationPriceNew2_ListsTheStationAndItsSubCities()
        {
            string station = Station();
            Seed("insert into TFin_StationPrice (EndStation, StartPrice, WeightPrice1) values (@p0, 20, 0.5)", "delete from TFin_StationPrice where EndStation=@p0", station);
            Seed("insert into TM_SubCity (StationID, SubCityName, BelongStationID, IsValid, StartPrice) values (@p0, '镇', @p0, '1', 30)", "delete from TM_SubCity where BelongStationID=@p0", station);
            IStationPriceService service = CallerFactory<IStationPriceService>.Instance;
            // With "0" only the station's own price row is returned. With "1" the sub-city row is
            // added, giving StartPrice 20 and 30.
            Assert.Single(service.GetStationPrice(station, "", "", "", "0").Rows);
            DataTable dt = service.GetStationPrice(station, "", "", "", "1");
            // The values are sorted before comparing, so the check does not depend on the order
            // the procedure returns rows in.
            Assert.Equal(new[] { 20m, 30m }, dt.Rows.Cast<DataRow>().Select(r => Dec(r, "StartPrice")).OrderBy(v => v).ToArray());
            // The station's own row is the one with an empty SubCityName; its WeightPrice1 of 0.5
            // comes from TFin_StationPrice.
            Assert.Equal(0.5m, Dec(Row(dt, "SubCityName=''"), "WeightPrice1"));
        }
        /// <summary>A bill of the test (removed afterwards); cols/vals add columns, @p1.. in vals are <paramref name="more"/>.</summary>
        private long Bill(string cols, string vals, params object[] more)
        {
            string billId = Db.Uid("T");
            // BillID takes @p0 and the caller's values shift up by one. For example, Bill(",
            // EndStation", ", @p1", s) seeds with p = { billId, s }, so @p1 in vals is more[0].
            // The returned long is the new bill's ID, not its BillID.
            var p = new object[more.Length + 1];
            p[0] = billId;
            more.CopyTo(p, 1);
            return Seed("insert into TF_FreightBill (BillID" + cols + ") values (@p0" + vals + ")", "delete from TF_FreightBill where BillID=@p0", p);
        }

        // FrmCarriageReport: freight sent and arrived per station and day, by payment
        [Fact]
        public void CarriageReport_SplitsSentAndArrivedFreightByPaymentPerDay()
        {
            string station = Station();
            // Two bills are sent from the station: 提付 100 on 05-01 and 发付 50 on 05-02.
            Bill(", StartStation, SendDate, Payment, Carriage, State", ", @p1, '2024-05-01 09:00', '提付', 100, '待运'", station);
            Bill(", StartStation, SendDate, Payment, Carriage, State", ", @p1, '2024-05-02 09:00', '发付', 50, '待运'", station);
            // The third bill is addressed to the station and was sent on 04-20. Its StationInDate
            // of 05-01 15:00 is what places it inside the 05-01 to 05-02 report.
            long arrived = Bill(", EndStation, SendDate, Payment, Carriage, SHFValue, State", ", @p1, '2024-04-20', '回单付', 30, 5, '在到达站'", station);
            Seed("insert into TF_FreightTransfer (BillPkid, StationInDate) values (@p0, '2024-05-01 15:00')", "delete from TF_FreightTransfer where BillPkid=@p0", arrived);

            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("exec sp_CarriageReport '1','" + station + "','2024-05-01','2024-05-02','按每天查'");
            Assert.Equal(2, dt.Rows.Count);
            // Day rows are expected in date order, with ReportDate as text. The 05-01 row carries
            // the arrival (30 carriage, 5 SHF) and the 100 提付 sent; 05-02 carries only the 50 发付.
            Assert.Equal(new object[] { "2024-05-01", 30m, 5m, 100m, 0m }, new object[] { dt.Rows[0]["ReportDate"], Dec(dt.Rows[0], "DHSH"), Dec(dt.Rows[0], "DHSHF"), Dec(dt.Rows[0], "FHTF"), Dec(dt.Rows[0], "FHFFL") });
            Assert.Equal(50m, Dec(dt.Rows[1], "FHFFL"));
            DataTable sum = CallerFactory<IFreightBillService>.Instance.SqlTable("exec sp_CarriageReport '1','" + station + "','2024-05-01','2024-05-02','按汇总查'");
            // 按汇总查 folds both days into one row with the same totals: 30 arrived, 100 提付 and 50
            // 发付.
            Assert.Equal(new[] { 30m, 100m, 50m }, new[] { Dec(sum.Rows[0], "DHSH"), Dec(sum.Rows[0], "FHTF"), Dec(sum.Rows[0], "FHFFL") });
        }

        // FrmUpperLimitCityList: closes COD collection / billing of the stations whose balance passes their limits
        [Fact]
        public void CloseStation_ClosesTheStationsOverTheirLimits()
        {
            // Both stations close 2001-05-01 with a balance of 600. The limits of over (100 and
            // 500) are both passed; those of under (1000 and 5000) are not.
            string over = Station(", CloseMoney, CloseAddBillMoney, IsDHDS, IsDisableAddBill", ", 100, 500, '1', '0'");
            string under = Station(", CloseMoney, CloseAddBillMoney, IsDHDS, IsDisableAddBill", ", 1000, 5000, '1', '0'");
            Seed("insert into TFin_DailyStationReport (ReportDate, STATIONID, LeftMoney) values ('2001-05-01', @p0, 600), ('2001-05-01', @p1, 600)",
                "delete from TFin_DailyStationReport where STATIONID in (@p0, @p1)", over, under);
            // Clean gets the delete for the operation records the procedure writes. The test
            // inserts none itself, so no Seed covers them.
            Clean("delete from TM_CityListOperRecord where OpStation in (@p0, @p1)", over, under);

            CallerFactory<ICommonFunctionService>.Instance.SQLExecute("exec sp_CloseStation '2001-05-01'");
            // Only over has its flags turned from '1','0' to '0','1'. The two records expected for
            // it match the two flags changed.
            Assert.Equal("0,1", Db.Value("select concat(IsDHDS, ',', IsDisableAddBill) from TM_CityList where StationID=@p0", over));
            Assert.Equal("1,0", Db.Value("select concat(IsDHDS, ',', IsDisableAddBill) from TM_CityList where StationID=@p0", under));
            Assert.Equal(2L, Db.Value("select count(*) from TM_CityListOperRecord where OpStation=@p0", over));
        }

        // FrmCommisionReport: COD booked, paid in, remitted and corrected per station and day
        [Fact]
        public void CommisionReport_SumsTheStationsCodMoney()
        {
            string station = Station();
            // 500 is booked COD, and the -100 marked DECC is a correction. The report is expected
            // to show the correction as a positive 100 in CommisionBack instead of netting it out
            // of BehoveCommision.
            Seed("insert into TFin_PreCommisionData (YS_Station, YS_Date, DSKValue, RedWordType) values (@p0, '2001-05-01 10:00', 500, null), (@p0, '2001-05-01 11:00', -100, 'DECC')",
                "delete from TFin_PreCommisionData where YS_Station=@p0", station);
            long bill = Bill(", EndStation, Commision", ", @p1, 300", station);
            Seed("insert into TF_FreightTakeBalance (BillPkid, TakeStation, TakeDate, PaymentType) values (@p0, @p1, '2001-05-01 12:00', 'POS')", "delete from TF_FreightTakeBalance where BillPkid=@p0", bill, station);
            Seed("insert into TFin_CityRemitance (StationID, CreateDate, RCommision) values (@p0, '2001-05-01 16:00', 200)", "delete from TFin_CityRemitance where StationID=@p0", station);

            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("exec sp_CommisionReport '1','" + station + "','2001-05-01','2001-05-01'");
            Assert.Single(dt.Rows);
            // The bill's 300 COD, taken by POS that day, lands in POS, and the 200 remittance
            // lands in HK.
            Assert.Equal(new[] { 500m, 300m, 200m, 100m }, new[] { "BehoveCommision", "POS", "HK", "CommisionBack" }.Select(c => Dec(dt.Rows[0], c)).ToArray());
        }

        // FrmJCReport_New: the balance a station owes and what it remitted the next day
        [Fact]
        public void CreateJCReport_New_ComparesTheBalanceWithTheNextDaysRemittance()
        {
            string station = Station(", Principal, CloseMoney", ", '王五', 900");
            Seed("insert into TFin_DailyStationReport (ReportDate, STATIONID, LeftMoney, CarriageArrive, BehoveCommision) values ('2001-05-01', @p0, 1000, 30, 70)", "delete from TFin_DailyStationReport where STATIONID=@p0", station);
            // The remittance is dated the day after the report, which is the day the procedure is
            // expected to pair with 2001-05-01.
            Seed("insert into TFin_CityRemitance (StationID, CreateDate, RCarriage) values (@p0, '2001-05-02 10:00', 800)", "delete from TFin_CityRemitance where StationID=@p0", station);

            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("exec sp_CreateJCReport_New '2001-05-01','2001-05-01','5','" + station + "','1'");
            Assert.Single(dt.Rows);
            // The expected values fit ChaEMoney = remitted 800 - balance 1000 = -200. AuditDate is
            // compared as text.
            Assert.Equal(new object[] { "2001-05-01", 1000m, 800m, -200m, "王五" },
                new object[] { dt.Rows[0]["AuditDate"], Dec(dt.Rows[0], "LeftMoney"), Dec(dt.Rows[0], "RCarriage"), Dec(dt.Rows[0], "ChaEMoney"), dt.Rows[0]["StationManager"] });
            // YTHJ 100 fits the day's 30 carriage plus 70 COD.
            Assert.Equal(new[] { 100m, 100m, 700m }, new[] { Dec(dt.Rows[0], "YTHJ"), Dec(dt.Rows[0], "CCZ"), Dec(dt.Rows[0], "HKCE") });
        }

        // FrmJSDAddStation: settlement statements of the period from the daily reports, once
        [Fact]
        public void CreateJSDStation_WritesTheStatementOnceCarryingTheLastDebt()
        {
            string station = Station(", SType", ", 3");
            Seed("insert into TFin_DailyReport (ReportDate, StationId, ArriveMoney, SendMoney, CarCost) values ('2001-05-03', @p0, 100, 50, 30)", "delete from TFin_DailyReport where StationId=@p0", station);
            Seed("insert into TFin_JSDStationReport (StationId, StartDate, EndDate, PutMoney) values (@p0, '2001-04-01', '2001-04-30', -20)", "delete from TFin_JSDStationReport where StationId=@p0", station);
            // The arguments include the period 2001-05-01 to 2001-05-31, SType '3' (matching the
            // station), operator tester and name 五月.
            string exec = "exec [sp_CreateJSDStation] '2001-05-01','2001-05-31','3','','tester','五月'";

            // The identical exec gives 0 the first time and 1 the second, so a repeated run for
            // the same period is reported differently.
            Assert.Equal("0", CallerFactory<ICommonFunctionService>.Instance.SqlTable(exec).Rows[0][0].ToString());
            Assert.Equal("1", CallerFactory<ICommonFunctionService>.Instance.SqlTable(exec).Rows[0][0].ToString());
            DataRow row = Db.Table("select Name, LeftMoney, SumMoney, PutMoney, OperName from TFin_JSDStationReport where StationId=@p0 and StartDate='2001-05-01'", station).Rows[0];
            // The April statement's PutMoney of -20 is carried in as LeftMoney. SumMoney 120 fits
            // 100 arrived + 50 sent - 30 car cost. ItemArray follows the order of the select list
            // above.
            Assert.Equal(new object[] { "五月", -20m, 120m, 100m, "tester" }, row.ItemArray);
        }

        // CommonFunction.GetDayInfo: the day's figures of a station from the business tables
        [Fact]
        public void CreateDailyReport_today_AddsTheDaysFreightToTheLastBalance()
        {
            string station = Station();
            Seed("insert into TFin_DailyStationReport (ReportDate, STATIONID, LeftMoney) values ('2001-04-30', @p0, 100)", "delete from TFin_DailyStationReport where STATIONID=@p0", station);
            // The bill, sent 05-01 and paid 发付, supplies 80 carriage and 10 SHF for the day.
            Bill(", StartStation, SendDate, Payment, Carriage, SHFValue, State", ", @p1, '2001-05-01 09:00', '发付', 80, 10, '待运'", station);

            DataRow row = Row(CallerFactory<ICommonFunctionService>.Instance.GetDayInfo("2001-05-01", "1", station), "StationID='" + station + "'");
            // LeftMoney 190 = the 04-30 balance of 100 + 80 carriage + 10 SHF.
            Assert.Equal(new[] { 100m, 80m, 10m, 190m }, new[] { "LastMoney", "CarriageSend", "SHFSend", "LeftMoney" }.Select(c => Dec(row, c)).ToArray());
        }

        // CommonFunction.GetHQDateReport: the area's stations with their daily reports summed
        [Fact]
        public void HQDateReport_SumsTheDailyReportsOfTheAreasStations()
        {
            // The extra column puts the new station in area belong, which is the first argument of
            // the report call.
            string belong = Db.Uid("H"), station = Station(", BelongHQ", ", @p1", belong);
            Seed("insert into TFin_DailyStationReport (ReportDate, STATIONID, CarriageSend, LeftMoney) values ('2001-05-01', @p0, 10, 5), ('2001-05-02', @p0, 20, 7)",
                "delete from TFin_DailyStationReport where STATIONID=@p0", station);

            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.GetHQDateReport(belong, "", "2001-05-01", "2001-05-02");
            Assert.Single(dt.Rows);
            // CarriageSend is summed over both days (10 + 20 = 30), but LeftMoney is 7, the last
            // day's value, not 12.
            Assert.Equal(new[] { 30m, 7m }, new[] { Dec(dt.Rows[0], "CarriageSend"), Dec(dt.Rows[0], "LeftMoney") });
        }

        // StationTruck.StationLoadList: the station's trucks of the period with their loads
        [Fact]
        public void StationLoadTruck_ListsTheTrucksWithTheirLoads()
        {
            string station = Station();
            // The returned truck ID becomes mpkid of both detail rows, which ties the loads to the
            // truck.
            long truck = Seed("insert into TF_StationTruck (TruckNum, SendStation, LDate, IsSend) values (@p0, @p0, '2001-05-01 08:00', 1)", "delete from TF_StationTruck where ID=@id", station);
            Seed("insert into TF_StationTruckDetail (mpkid, FreightNum, Carriage) values (@p0, 2, 100), (@p0, 3, 50)", "delete from TF_StationTruckDetail where mpkid=@p0", truck);
            IStationTruckService service = CallerFactory<IStationTruckService>.Instance;

            // With a last argument of 0, one row per truck is returned with its details summed: 2
            // bills, 2 + 3 = 5 pieces, 100 + 50 = 150 carriage. With 1, the trucks are counted,
            // giving 1 here. Convert.ToInt64 accepts whichever integer type the count columns
            // have.
            DataRow row = service.StationLoadList("2001-05-01", "2001-05-01", station, "", "", 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 2L, 5m, 150m }, new object[] { Convert.ToInt64(row["BillCount"]), Dec(row, "FreightNum"), Dec(row, "Carriage") });
            Assert.Equal(1L, Convert.ToInt64(service.StationLoadList("2001-05-01", "2001-05-01", station, "", "", 1).Rows[0]["TruckCount"]));
        }

        // HQTruck.HqLoadOperation: "exec [sp_SplitHQTruck] 'id'" moves the bills of other destinations to child trucks
        [Fact]
        public void SplitHQTruck_MovesOtherDestinationsToChildTrucks()
        {
            string arrive = Station(), other = Station(), truckNum = Db.Uid("K");
            // The delete matches TruckNum as a prefix, so it also removes the child trucks the
            // split creates under TruckNum_n.
            long truck = Seed("insert into TF_HQTruck (TruckNum, ArriveStation, IsSend) values (@p0, @p1, '1')", "delete from TF_HQTruck where TruckNum like concat(@p0, '%')", truckNum, arrive);
            long stay = Bill(", EndStation", ", @p1", arrive), move = Bill(", EndStation", ", @p1", other);
            // The truck holds one bill for its own destination (100, 1 piece) and one for other
            // (40, 2 pieces).
            Seed("insert into TF_HQTruckDetail (mpkid, BillPkid, Carriage, FreightNum) values (@p0, @p1, 100, 1), (@p0, @p2, 40, 2)", "delete from TF_HQTruckDetail where BillPkid in (@p1, @p2)", truck, stay, move);
            IHQTruckService service = CallerFactory<IHQTruckService>.Instance;

            Assert.Equal("1", service.SqlTable("exec [sp_SplitHQTruck] '" + truck + "'").Rows[0][0].ToString());
            // An ID with no truck returns 0 instead of failing.
            Assert.Equal("0", service.SqlTable("exec [sp_SplitHQTruck] '-1'").Rows[0][0].ToString());
            DataRow child = Db.Table("select ID, ArriveStation, FeeTotal, Total, IsSend from TF_HQTruck where TruckNum=@p0", truckNum + "_1").Rows[0];
            // The child truck, named TruckNum + "_1", heads to other and carries exactly the moved
            // bill's 40 and 2 pieces.
            Assert.Equal(new object[] { other, 40m, 2, "1" }, new[] { child[1], child[2], child[3], child[4] });
            Assert.Equal(child["ID"], Db.Value("select mpkid from TF_HQTruckDetail where BillPkid=@p0", move));
            // The moved bill's detail row now points at the child, and the parent's FeeTotal keeps
            // only the staying bill's 100.
            Assert.Equal(100m, Db.Value("select FeeTotal from TF_HQTruck where ID=@p0", truck));
        }
        /// <summary>A taken COD bill (1000, 代扣 carriage 50) of a new 分公司 in province P1; returns its BillID.</summary>
        private string CodBill(out string station, string card)
        {
            // The same new station is both start and end, in province P1, which the card queries
            // filter on. card goes into SCardNum and is empty in the no-card case.
            station = Station(", provinceID", ", 'P1'");
            long id = Bill(", StartStation, EndStation, SCardNum, Commision, Payment, Carriage, State, SendDate", ", @p1, @p1, @p2, 1000, '代扣', 50, '已提', '2001-05-01'", station, card);
            Seed("insert into TF_FreightTakeBalance (BillPkid, TakeStation, TakeDate, CommisionState) values (@p0, @p1, '2001-05-02', '1')", "delete from TF_FreightTakeBalance where BillPkid=@p0", id, station);
            // The procedures are queried by BillID, so the generated text key is read back from
            // the numeric ID.
            return (string)Db.Value("select BillID from TF_FreightBill where ID=@p0", id);
        }

        // FrmCommPut (scanning a bill to pay out a member's COD): the bill with its poundage split
        [Fact]
        public void HaveCardAudit_ListsTheMembersCodBillWithItsPoundage()
        {
            string member = Db.Uid("M"), station;
            // The member row, matched to the bill through SCardNum, supplies the account name 赵六.
            Seed("insert into TC_MemberS (MemberID, BankName, BankCard, CardName) values (@p0, '工行', '6222', '赵六')", "delete from TC_MemberS where MemberID=@p0", member);
            string billId = CodBill(out station, member);

            DataSet ds = CallerFactory<ISCardDownloadService>.Instance.GetCommisionDownList("", DateTime.Now.ToString("yyyy-MM-dd"), "", "", "0.005", "0.01", "", "", "2", "P1", "1", "1", billId, "");
            DataRow row = ds.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { billId, station, "赵六" }, new[] { row["BillID"], row["EAddress"], row["AccountName"] });
            // The expected split fits SumPoundage 5 = 1000 × 0.005, half of it (2.5) to the
            // centre, and FactHitMoney 945 = 1000 - 50 carriage - 5.
            Assert.Equal(new[] { 1000m, 50m, 5m, 2.5m, 0m, 945m }, new[] { "Commision", "DKCarriage", "SumPoundage", "centerPoundage", "ThirdPoundage", "FactHitMoney" }.Select(c => Dec(row, c)).ToArray());
        }

        // FrmCommisionPut / FrmTransAccountNoCardEdit: COD bills without a card of a station, not yet paid out
        [Fact]
        public void NOCardAuditStation_ListsTheStationsUnpaidCodBills()
        {
            string station, billId = CodBill(out station, "");
            ISCardDownloadService service = CallerFactory<ISCardDownloadService>.Instance;

            DataRow row = service.GetCommisionStation(station, "", "未发放", billId, "", "", "", "", "2", "2", "5", "P1", "").Tables[0].Rows.Cast<DataRow>().Single();
            // Here SumPoundage 2 splits into 1 for the station and 1 for the centre, and
            // FactHitMoney 948 = 1000 - 50 - 2. TakeDate comes back as a DateTime, not text.
            Assert.Equal(new[] { 2m, 1m, 1m, 948m, 50m }, new[] { "SumPoundage", "StationPoundage", "CenterPoundage", "FactHitMoney", "DKCarriage" }.Select(c => Dec(row, c)).ToArray());
            Assert.Equal(new object[] { "1", new DateTime(2001, 5, 2) }, new[] { row["CommisionState"], row["TakeDate"] });
            row["ID"] = "0";
            row["IDCard"] = "410101";
            // Without a bill filter, the bill is found by the 05-01 send-date range as 未发放 and
            // 未标记. Under 已发放 it is absent, since nothing has paid it out.
            Assert.Single(service.GetCommisionStation(station, "", "未发放", "", "未标记", "", "2001-05-01", "2001-05-01", "2", "3", "5", "P1", "").Tables[0].Rows);
            Assert.Empty(service.GetCommisionStation(station, "", "已发放", "", "", "", "", "", "2", "3", "5", "P1", "").Tables[0].Rows);
        }

        // FrmYHReport: goods left in the HQ stock, put in and taken out in the period
        [Fact]
        public void SearchYHReport_SumsTheStockMovementsOfThePeriod()
        {
            string station = Station();
            long left = Bill(", EndStation, Carriage, State", ", @p1, 100, '在分拨'", station);
            long moved = Bill(", EndStation, Carriage, State", ", @p1, 50, '发往到达站'", station);
            // left entered HQ stock on 05-31 and never left, so it is the 100 carried into 06-01.
            // moved came in and went out on 06-01.
            Seed("insert into TF_FreightTransfer (BillPkid, HQInDate, HQOutDate) values (@p0, '2001-05-31 20:00', null), (@p1, '2001-06-01 08:00', '2001-06-01 18:00')",
                "delete from TF_FreightTransfer where BillPkid in (@p0, @p1)", left, moved);

            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTable("exec sp_SearchYHReport '2001-06-01','2001-06-01','1','','','',''");
            // Stock at day end is 100 + 50 in - 50 out = 100. ZB 0.6667 fits 100 / (100 + 50)
            // rounded to four places.
            Assert.Equal(new[] { 100m, 50m, 50m, 100m, 100m, 0.6667m }, new[] { "LeftCarriage", "RKCarriage", "CKCarriage", "YHCarriage", "LDYHCarriage", "ZB" }.Select(c => Dec(dt.Rows[0], c)).ToArray());
            Assert.Equal("2001-06-01", dt.Rows[0]["ReportDate"]);
        }

        // FrmWDYFPStat / FrmWDYFPStatNew: the allocation (FC) and profit (CB) summary by RType (opening/added/settled/closing), five versions
        [Fact]
        public void SearchPHZ_SummarisesTheAllocationOfThePeriod()
        {
            string start = Station(", SType", ", 0"), end = Station();
            // One SNZD bill is sent on 07-01 from a station of SType 0. Both ratio tables are
            // seeded so every procedure version finds ratios for the pair.
            Seed("insert into TFin_PreAllocationData (BillID, SendDate, StartStation, EndStation, FreightType, IsValid, Carriage, BFValue, SFee, EFee, CorpFee, LoadFee) values (@p2, '2001-07-01 10:00', @p0, @p1, 'SNZD', '1', 100, 10, 30, 60, 10, 5)",
                "delete from TFin_PreAllocationData where BillID=@p2", start, end, Db.Uid("T"));
            Seed("insert into TFin_CorpRatio (StartStation, EndStation, SRatio, ERatio) values (@p0, @p1, 0.4, 0.6)", "delete from TFin_CorpRatio where StartStation=@p0", start, end);
            Seed("insert into TFin_CorpRatio2022 (StartStation, EndStation, SRatio, ERatio) values (@p0, @p1, 0.5, 0.5)", "delete from TFin_CorpRatio2022 where StartStation=@p0", start, end);
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;

            // All five versions get the same arguments and must give the same figures, except
            // TSBF, which is 4 for the oldest version and 5 for the rest.
            foreach (string proc in new[] { "sp_SearchPHZ", "sp_SearchPHZ2022", "sp_SearchPHZ202208", "sp_SearchPHZ202311", "sp_SearchPHZ2024" })
            {
                DataTable fc = service.SqlTable("exec [" + proc + "] '2001-07-01','2001-07-01','','','FC'");
                DataTable cb = service.SqlTable("exec [" + proc + "] '2001-07-01','2001-07-01','','','CB'");
                // one row per RType: 2 本期增减 (sent in the period), 4 计算得期末, 5 统计得期末 (not allocated yet)
                Assert.Equal(new[] { 2, 4, 5 }, fc.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RType"])).ToArray());
                Assert.Equal(new[] { 100m, 30m, 60m, proc == "sp_SearchPHZ" ? 4m : 5m }, new[] { "YF", "FLCFee", "FGSFee", "TSBF" }.Select(c => Dec(fc.Rows[0], c)).ToArray());
                // In the CB summary the first row's SFee is expected to be 25, against the 30
                // seeded on the bill.
                Assert.Equal(25m, Dec(cb.Rows[0], "SFee"));
            }
        }
    }
}
