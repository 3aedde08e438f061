/*
 * Runs services whose data methods write T-SQL against MariaDB, and checks the rows they leave.
 * Each test seeds only uniquely keyed rows. The class repeats the seeding scheme: Seed inserts and
 * queues its delete, Clean queues deletes for rows a service writes, and Dispose runs the queue
 * newest first. Expected values are derived from the seeded rows, or from the server clock through
 * date_format(now()), so they match the database's own date. The pager test builds a parameterised
 * where clause whose values bind after the caller's own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Xunit;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.Tests
{
    /// <summary>
    /// The parts' own data methods (through their callers) run the T-SQL they write against MariaDB.
    /// Each test names the T-SQL constructs its method's SQL holds.
    /// </summary>
    public class DataAccessTests : IDisposable
    {
        /// <summary>
        /// Deletes queued by Seed and Clean, run by Dispose in reverse order.
        /// </summary>
        private readonly List<Action> cleanup = new List<Action>();

        /// <summary>Inserts a row; <paramref name="clean"/> (its parameters, or @id = the new identity) removes it after the test.</summary>
        private long Seed(string sql, string clean, params object[] p)
        {
            long id = Db.Exec(sql, p);
            // @id is replaced as text by the new identity; other @pN names bind to the insert's
            // own arguments.
            Clean(clean.Replace("@id", id.ToString()), p);
            return id;
        }

        private void Clean(string sql, params object[] p)
        {
            // The captured sql and p are replayed unchanged at Dispose.
            cleanup.Add(() => Db.Exec(sql, p));
        }

        private string Station(string cols = "", string vals = "")
        {
            string id = Db.Uid("S");
            // SType is always 1 here. cols and vals append columns and literal values, and there
            // is no extra parameter.
            Seed("insert into TM_CityList (StationID, StationName, SType, IsValid, IsOutSide" + cols + ") values (@p0, @p0, 1, '1', '0'" + vals + ")",
                "delete from TM_CityList where StationID=@p0", id);
            return id;
        }

        private long Bill(string billId, string cols = "", string vals = "", object more = null)
        {
            // @p1 in vals binds to more, and State is always '待运'.
            return Seed("insert into TF_FreightBill (BillID, State" + cols + ") values (@p0, '待运'" + vals + ")", "delete from TF_FreightBill where BillID=@p0", billId, more);
        }

        public void Dispose()
        {
            // Newest first, so rows queued after the rows they depend on are deleted before them.
            for (int i = cleanup.Count - 1; i >= 0; i--) cleanup[i]();
        }

        // [names], dbo., isnull, len, insert … values (…) select @@identity; delete without FROM
        [Fact]
        public void SubCity_AddCityTakesTheNextFiveDigitId_DeleteCityRemovesIt()
        {
            string belong = Station();
            Clean("delete from TM_SubCity where BelongStationID=@p0", belong);
            // char_length keeps only five-character IDs in the max.
            object max = Db.Value("select max(StationID) from TM_SubCity where char_length(StationID)=5");
            // The expected ID is the highest five-character StationID plus one, padded to five
            // digits, e.g. "00042" → "00043". When there is no such row, max is not a string and
            // the result is "00001".
            string expected = ((max is string ? int.Parse((string)max) : 0) + 1).ToString("D5");
            var info = new SubCityInfo { SubCityName = "中转" + belong, BelongStationID = belong, IsValid = "1" };
            ISubCityService service = CallerFactory<ISubCityService>.Instance;

            Assert.Equal("成功", service.AddCity(info, ""));
            // AddCity writes the new ID back into info.
            Assert.Equal(expected, info.StationID);
            Assert.Equal(belong, Db.Value("select BelongStationID from TM_SubCity where StationID=@p0", expected));
            Assert.True(service.DeleteCity(expected));
            Assert.Equal(0L, Db.Value("select count(*) from TM_SubCity where StationID=@p0", expected));
        }

        // getdate(), cast(cast(isnull(max(…), '…') as bigint)+1 as varchar(20)), Left
        [Fact]
        public void Ticket_InsertTicketNumbersAfterTheDaysLastTicket()
        {
            // The day as yymmdd from the server clock, the prefix of that day's ticket numbers.
            string station = Db.Uid("S"), day = (string)Db.Value("select date_format(now(),'%y%m%d')");
            // @p1 is TicketNo. A seeded day+"9000" ticket makes the next one day+"9001".
            Seed("insert into TFin_Ticket (TicketNo, StationID) values (@p1, @p0)", "delete from TFin_Ticket where StationID=@p0", station, day + "9000");
            var info = new TicketInfo { StationID = station, TicketType = "罚款", TicketMoney = 50 };

            Assert.True(CallerFactory<ITicketService>.Instance.InsertTicket(info));
            Assert.Equal(day + "9001", info.TicketNo);
            // A new ticket starts with Status "0".
            Assert.Equal("0", Db.Value("select Status from TFin_Ticket where TicketNo=@p0", day + "9001"));
        }

        // cast(code as int), isnull(max(…), 0)
        [Fact]
        public void CityCategroy_GetCateCodeStartsAt1001_ThenFollowsTheLargestNumber()
        {
            string station = Db.Uid("S");
            ICityCategroyService service = CallerFactory<ICityCategroyService>.Instance;
            // With no codes for this station and class, the first code is 1001.
            Assert.Equal("1001", service.GetCateCode(station, "收入", ""));
            // As text, '998' sorts after '1009', but not as a number. The 支出 row belongs to
            // another class. So the expected 1010 means a numeric max over the income codes only.
            Seed("insert into TFin_CityCategroy (StationID, ClassType, Code) values (@p0,'收入','998'), (@p0,'收入','1009'), (@p0,'支出','2050')",
                "delete from TFin_CityCategroy where StationID=@p0", station);
            Assert.Equal("1010", service.GetCateCode(station, "收入", ""));
        }

        // select top 1 … order by … desc
        [Fact]
        public void CommonFunction_GetBarcodeMinNumUsesTheNearestLowerSetting()
        {
            string tag = Db.Uid("B");
            // The two settings share a unique Description, so the delete removes only these rows.
            Seed("insert into TM_SysConfig (ConName, ConValue, Memo, Remark, IsUse, Description) values ('BillPrintBarcode','80000','0.00001','7','1',@p0), ('BillPrintBarcode','90000','0.5','3','1',@p0)",
                "delete from TM_SysConfig where Description=@p0", tag);
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            // 95000 falls under the 90000 setting and 85000 under the 80000 one. The results fit
            // the larger of number × Memo and Remark: 95000 × 0.5 = 47500 beats 3, and 85000 ×
            // 0.00001 = 0.85 loses to 7.
            Assert.Equal(47500, service.GetBarcodeMinNum("95000"));
            Assert.Equal(7, service.GetBarcodeMinNum("85000"));
        }

        // cast(… as decimal(10,3))
        [Fact]
        public void StationPrice2023_GetStationPrice2023AveragesTheWeightSteps()
        {
            string station = Station();
            Seed("insert into TFin_StationPrice2023 (EndStation, WeightPrice_101, WeightPrice_200, WeightPrice_201, WeightPrice_300) values (@p0,'2','3.5','3','3.25')",
                "delete from TFin_StationPrice2023 where EndStation=@p0", station);
            DataTable dt = CallerFactory<IStationPrice2023Service>.Instance.GetStationPrice2023(station, "", "", "", "", "");
            Assert.Single(dt.Rows);
            // Both averages equal the step difference over ten: (3.5 − 2) / 10 = 0.15 and (3.25 −
            // 3) / 10 = 0.025.
            Assert.Equal(0.15m, Convert.ToDecimal(dt.Rows[0]["AVG100"]));
            Assert.Equal(0.025m, Convert.ToDecimal(dt.Rows[0]["AVG200"]));
        }

        // isnull, string + string, right(convert(varchar(16), getdate(), 121), 11); update … from … left join, dateadd
        [Fact]
        public void FreightTakeBalance_TelAndBankInformsWriteTheBill()
        {
            string billId = Db.Uid("T");
            long id = Bill(billId);
            Clean("delete from TF_FreightAddMemo where BillID=@p0", billId);
            Clean("delete from TF_FreightEvent where BillID=@p0", billId);
            // The stock and transfer rows give SetYHInForm's update its join target and the
            // HQInDate it shifts.
            Seed("insert into TF_HQStock (BillPkid) values (@p0)", "delete from TF_HQStock where BillPkid=@p0", id);
            Seed("insert into TF_FreightTransfer (BillPkid, HQInDate) values (@p0, '2024-05-01 10:30:00')", "delete from TF_FreightTransfer where BillPkid=@p0", id);
            IFreightTakeBalanceService service = CallerFactory<IFreightTakeBalanceService>.Instance;
            var memo = new FreightAddMemoInfo { BillID = billId, MemoType = "电话通知", AddUserName = "tester" };

            // Two calls on the real bill succeed, and a bill ID of -1 makes the call return false.
            Assert.True(service.SetTelInForm(id.ToString(), "已通知", memo));
            Assert.True(service.SetTelInForm(id.ToString(), "", memo));
            Assert.False(service.SetTelInForm("-1", "已通知", memo));
            DataRow row = Db.Table("select TelInform, TelInMemo, date_format(now(),'%m-%d') d from TF_FreightBill where ID=@p0", id).Rows[0];
            // TelInform counts both successful calls.
            Assert.Equal(2, Convert.ToInt32(row["TelInform"]));
            // The regex admits a single "text(mm-dd hh:mm)." entry on the server's date, so the
            // empty second call left the memo as the first call wrote it.
            Assert.Matches(@"^已通知\(" + row["d"] + @" \d\d:\d\d\)\.$", (string)row["TelInMemo"]);
            // Each successful call adds one memo row.
            Assert.Equal(2L, Db.Value("select count(*) from TF_FreightAddMemo where BillID=@p0", billId));

            Assert.True(service.SetYHInForm(id.ToString(), "", new FreightEventInfo { BillID = billId, OperFullName = "tester", DirectName = "银行录回单" }));
            // One day after the seeded HQInDate, at the same time of day.
            Assert.Equal(new DateTime(2024, 5, 2, 10, 30, 0), Db.Value("select NoTicketTime from TF_HQStock where BillPkid=@p0", id));
            Assert.Equal(1L, Db.Value("select count(*) from TF_FreightEvent where BillID=@p0", billId));
        }

        // (select top 1 … ) in the select list, datediff(day, …, getdate())
        [Fact]
        public void FreightBill_ModifyReceiverPhoneChecksTheOldNumber()
        {
            string billId = Db.Uid("T");
            // The stored EPhone is the old number the modify call is checked against.
            long id = Bill(billId, ", EPhone, ISWaitInform, SendDate", ", '13800000000', '0', now()");
            // Two transfer rows for the bill, so the select-list subquery must take a single row
            // instead of failing on several.
            Seed("insert into TF_FreightTransfer (BillPkid) values (@p0), (@p0)", "delete from TF_FreightTransfer where BillPkid=@p0", id);
            Clean("delete from TF_FreightEvent where BillID=@p0", billId);
            IFreightBillService service = CallerFactory<IFreightBillService>.Instance;
            var ev = new FreightEventInfo { BillID = billId, OperFullName = "tester", DirectName = "修改收货人电话" };

            // A wrong old number returns 0 and changes nothing; the matching one returns 1 and
            // writes the new number.
            Assert.Equal(0, service.FreightBillModify((int)id, CommonFunction.CmdType.Y, ev, "13911111111", "8", "13700000000", new Dictionary<string, string>()));
            Assert.Equal(1, service.FreightBillModify((int)id, CommonFunction.CmdType.Y, ev, "13911111111", "8", "13800000000", new Dictionary<string, string>()));
            Assert.Equal("13911111111", Db.Value("select EPhone from TF_FreightBill where ID=@p0", id));
            // Only the successful modify wrote an event.
            Assert.Equal(1L, Db.Value("select count(*) from TF_FreightEvent where BillID=@p0", billId));
        }

        // insert into <identity table> select … (no column list), getdate()
        [Fact]
        public void CommonFunction_AddFreightEventItemsWritesOneEventPerBill()
        {
            string billId = Db.Uid("T");
            Bill(billId);
            Clean("delete from TF_FreightEvent where BillID=@p0", billId);
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            var ev = new FreightEventInfo { OperFullName = "tester", OperStation = "S1", DirectName = "开单", Description = "新开单" };

            // The bill list is passed as SQL text with its quotes.
            Assert.True(service.AddFreightEventItems("'" + billId + "'", ev, null, "BillID"));
            // A BillID with no bill returns false.
            Assert.False(service.AddFreightEventItems("'" + Db.Uid("N") + "'", ev, null, "BillID"));
            DataRow row = Db.Table("select OperTime, OperFullName, OperStation, DirectName, Description from TF_FreightEvent where BillID=@p0", billId).Rows[0];
            Assert.Equal(new object[] { "tester", "S1", "开单", "新开单" }, new[] { row[1], row[2], row[3], row[4] });
            // OperTime is set by the database, so only its type is checked.
            Assert.IsType<DateTime>(row[0]);
        }

        // exec p_X 'a','b' (text); a stored-procedure command with SqlParameters
        [Fact]
        public void Procedures_CalledByExecTextAndByCommandReturnTheirRows()
        {
            // The station's SWCostType 'A' matches the seeded ratio row.
            string station = Station(", SWCostType", ", 'A'");
            Seed("insert into TFin_SWSStationRatio (SWCostType, EndStation, ZDRatio) values ('A', @p0, 0.3)", "delete from TFin_SWSStationRatio where EndStation=@p0", station);
            // @p1 makes the station the bill's start, with 3 pieces sent on the queried day.
            Bill(Db.Uid("T"), ", StartStation, SendDate, FreightNum", ", @p1, '2024-05-01 09:00:00', 3", station);

            DataTable ratio = CallerFactory<ISWSStationRatioService>.Instance.GetSWSStationRatio("A", station);
            Assert.Single(ratio.Rows);
            Assert.Equal(0.3m, Convert.ToDecimal(ratio.Rows[0]["ZDRatio"]));

            // The report is expected to return two rows: the first counts the bill's 3 pieces and
            // the second counts none.
            DataTable state = CallerFactory<IStateReportService>.Instance.GetNetGoodState("", "", station, "2024-05-01", "2024-05-02", 0);
            Assert.Equal(2, state.Rows.Count);
            Assert.Equal(3, Convert.ToInt32(state.Rows[0]["SReceiveAmount"]));
            Assert.Equal(0, Convert.ToInt32(state.Rows[1]["SReceiveAmount"]));
        }

        // select … with(nolock) ,… with(nolock); update … from a with(nolock), b with(nolock) where …; insert into … ([names]) values (…, getdate())
        [Fact]
        public void StockBill_AuditStockIssuesGoods_AndSkipsABillTheBatchCannotCover()
        {
            string dept = Db.Uid("S");
            long goods = Seed("insert into TO_GoodsItem (GoodsName, StockNum) values ('笔', 10)", "delete from TO_GoodsItem where ID=@id");
            // The batch holds 10, with 4 of them locked.
            long batch = Seed("insert into TO_GoodsBatchItem (GoodsID, Amount, LockAmount) values (@p0, 10, 4)", "delete from TO_GoodsBatchItem where ID=@id", goods);
            long issue = Seed("insert into TO_StockBill (OperateType, HandNo, AuditState, UseDeptType, UseDeptCode, CostCategroy, SumMoney, OperDate) values ('出库', @p0, '0', '网点', @p1, '6601', 12.5, now())",
                "delete from TO_StockBill where ID=@id", dept + "A", dept);
            long tooBig = Seed("insert into TO_StockBill (OperateType, HandNo, AuditState, UseDeptType, UseDeptCode, CostCategroy, SumMoney, OperDate) values ('出库', @p0, '0', '网点', @p1, '6601', 50, now())",
                "delete from TO_StockBill where ID=@id", dept + "B", dept);
            // issue needs 4 from the batch, while tooBig needs 20, more than the batch holds.
            Seed("insert into TO_StockBillDetail (StockBillID, GoodsID, BatchID, Amount, OperateType) values (@p0, @p2, @p3, 4, '出库'), (@p1, @p2, @p3, 20, '出库')",
                "delete from TO_StockBillDetail where StockBillID in (@p0, @p1)", issue, tooBig, goods, batch);
            Clean("delete from TFin_CostAccount where StationID=@p0", dept);

            // The audit returns the HandNo of the bill it skipped.
            Assert.Equal(dept + "B", CallerFactory<IStockBillService>.Instance.AuditStock(issue + "," + tooBig, "tester", "ly"));
            // 10 − 4 leaves 6, and the 4 issued are no longer locked.
            Assert.Equal(new object[] { 6, 0 }, Db.Table("select Amount, LockAmount from TO_GoodsBatchItem where ID=@p0", batch).Rows[0].ItemArray);
            // The goods' stock falls by the same 4.
            Assert.Equal(6, Db.Value("select StockNum from TO_GoodsItem where ID=@p0", goods));
            // Ordered by ID: issue is audited and tooBig is not.
            Assert.Equal("1,0", Db.Value("select group_concat(AuditState order by ID) from TO_StockBill where ID in (@p0, @p1)", issue, tooBig));
            // The issue's SumMoney is booked as cost under its CostCategroy, 6601, with the
            // auditor recorded.
            Assert.Equal(12.5m, Db.Value("select CostFee from TFin_CostAccount where StationID=@p0 and Code='6601' and Auditer='tester'", dept));
        }

        // Reversing an audited stock-in takes its amount off the batch the audit made, as off the goods' stock
        [Fact]
        public void StockBill_CZStockOfAStockInTakesItsAmountOffTheBatch()
        {
            long goods = Seed("insert into TO_GoodsItem (GoodsName, StockNum) values ('笔', 0)", "delete from TO_GoodsItem where ID=@id");
            // The audit creates the batch itself, so its delete is queued by GoodsID.
            Clean("delete from TO_GoodsBatchItem where GoodsID=@p0", goods);
            long bill = Seed("insert into TO_StockBill (OperateType, HandNo, AuditState, OperDate) values ('入库', @p0, '0', now())", "delete from TO_StockBill where ID=@id", Db.Uid("R"));
            // A stock-in of 5 units at price 2.
            Seed("insert into TO_StockBillDetail (StockBillID, GoodsID, Amount, RKPrice, OperateType) values (@p0, @p1, 5, 2, '入库')", "delete from TO_StockBillDetail where StockBillID=@p0", bill, goods);
            IStockBillService service = CallerFactory<IStockBillService>.Instance;

            Assert.Equal("1", service.AuditStock(bill.ToString(), "tester", "rk"));
            Assert.Equal("OK", service.CZStock(new Dictionary<string, string> { { "@StockBillID", bill.ToString() }, { "@FullName", "tester" } }, "rk"));
            // After the reversal, both the goods stock and the batch the audit made are back to 0.
            Assert.Equal("0,0", Db.Value("select concat(g.StockNum, ',', b.Amount) from TO_GoodsItem g join TO_GoodsBatchItem b on b.GoodsID=g.ID where g.ID=@p0", goods));
        }

        // charindex(':', mac, 0) (FrmHqLoadConfirm's release of a truck held by a PDA, through SQLExecute)
        [Fact]
        public void CommonFunction_SQLExecuteReleasesOnlyATruckHeldFromAPda()
        {
            string pda = Db.Uid("K"), pc = Db.Uid("K");
            // The PDA row's MAC has no colon; the PC row's MAC does.
            Seed("insert into TF_HQTruck (TruckNum, MAC, Operator) values (@p0, 'PDA01', '张三'), (@p1, 'AA:BB:CC', '李四')",
                "delete from TF_HQTruck where TruckNum in (@p0, @p1)", pda, pc);
            ICommonFunctionService service = CallerFactory<ICommonFunctionService>.Instance;
            foreach (string truck in new[] { pda, pc })
            {
                // SQLExecute returns the number of rows changed: 1 for the PDA truck and 0 for the
                // PC truck.
                Assert.Equal(truck == pda ? 1 : 0, service.SQLExecute("update TF_HQTruck set MAC='',LastUpdateDate=null,Operator='' where TruckNum='" + truck + "' and ISNULL(mac,'')<>'' and CHARINDEX(':',mac,0)=0"));
            }
            Assert.Equal("AA:BB:CC", Db.Value("select MAC from TF_HQTruck where TruckNum=@p0", pc));
        }

        // New SQL binds its values: a paged list's count and page take the same @p values, and
        // SearchCondition.BuildConditionByValues numbers its values after the caller's own (@p0 here)
        [Fact]
        public void Pager_CountAndPageTakeTheBoundConditionValues()
        {
            string a = Station(), b = Station(), c = Station();
            // c is @p0, and the condition's values are numbered after it.
            var values = new List<object> { c };
            var condition = new SearchCondition();
            // The fourth value contains a quote. It is bound as a value and simply matches no
            // station.
            condition.AddCondition("StationID", a + "," + b + "," + c + ",x'y", SqlOperator.In);
            string where = "StationID<>@p0 and " + condition.BuildConditionByValues(values);
            // The IDs are bound, not spliced into the where text.
            Assert.DoesNotContain(a, where);
            var pager = new PagerInfo { PageSize = 1, CurrentPageIndex = 1 };
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableWithPagerFByValues("StationID", "TM_CityList", where, ref pager, "StationID", false, values.ToArray());
            // a and b match while @p0 excludes c, so RecordCount is 2, and PageSize 1 returns one
            // of the two.
            Assert.Equal(2, pager.RecordCount);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Contains(dt.Rows[0]["StationID"].ToString(), new[] { a, b });
        }
    }
}
