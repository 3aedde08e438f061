/*
 * Adds a station through the city-list service while another row already holds its short number,
 * then reads back the station, its credit row and its sync row. The deletes in finally run whether
 * or not the asserts pass.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Xunit;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.Tests
{
    /// <summary>The parts reach the database through CallerFactory, as the forms do.</summary>
    public class CityListTests
    {
        [Fact]
        public void AddCityList_WritesStationWithCreditAndSyncRows_AndShiftsATakenShortNo()
        {
            string id = Db.Uid("S"), taken = Db.Uid("S");
            // Values from 1000 to 8999, so adding one always stays within four digits.
            string shortNo = new System.Random().Next(1000, 9000).ToString();
            // This row takes the short number first, so the service must move the new station to
            // another one.
            Db.Exec("insert into TM_CityList (StationID, StationName, ShortNo) values (@p0, 'taken', @p1)", taken, shortNo);
            var info = new CityListInfo { StationID = id, StationName = "网点" + id, SType = 1, IsValid = "1", ShortNo = shortNo, Principal = "张三", DiscountRate = 0.25m };
            var syn = new Syn_CityListInfo { BranchId = id, BranchName = info.StationName, SynType = "I" };
            try
            {
                ICityListService service = CallerFactory<ICityListService>.Instance;
                // The empty payment list means only the station, credit and sync rows are
                // expected.
                Assert.Equal("OK", service.AddCityList(info, new List<CityPaymentInfo>(), syn));

                // FindSingle takes a raw where clause, built here from the generated ID.
                CityListInfo back = service.FindSingle("StationID='" + id + "'");
                Assert.Equal(info.StationName, back.StationName);
                Assert.Equal("张三", back.Principal);
                Assert.Equal(0.25m, back.DiscountRate);
                // For example, taken "4521" gives the expected "4522"; PadLeft keeps four digits.
                Assert.Equal((int.Parse(shortNo) + 1).ToString().PadLeft(4, '0'), back.ShortNo);
                Assert.Equal(1L, Db.Value("select count(*) from TFin_CityCredit where StationID=@p0 and CreditLimit=0", id));
                Assert.Equal("I", Db.Value("select SynType from Syn_CityList where branchId=@p0", id));
            }
            finally
            {
                // The taken row is removed along with the new station.
                Db.Exec("delete from TM_CityList where StationID in (@p0, @p1)", id, taken);
                Db.Exec("delete from TFin_CityCredit where StationID=@p0", id);
                Db.Exec("delete from Syn_CityList where branchId=@p0", id);
            }
        }
    }
}
