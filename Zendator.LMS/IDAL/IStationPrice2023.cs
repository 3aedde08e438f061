/*
 * Declares the data-access contract for StationPrice2023Info records, adding a DataTable import
 * and a query that takes the IStationPrice query arguments plus isvalid.
 */
using Zendator.LMS.Entity;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStationPrice2023 的摘要说明
    /// </summary>
    public interface IStationPrice2023 : IBaseDAL<StationPrice2023Info>
    {
        #region 业务方法
        string ImportWDCB2023(DataTable dt, string userName, string type);
        DataTable GetStationPrice2023(string EndStationID, string Stationtype, string EBelong, string transfer, string strType, string isvalid);

        #endregion

    }
}
