/*
 * Declares the data-access contract for SubCityInfo records, with add, update, delete and a list
 * price setter; add and update also take a TransferId.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISubCity 的摘要说明
    /// </summary>
    public interface ISubCity : IBaseDAL<SubCityInfo>
    {
        #region 业务方法

        string AddCity(SubCityInfo info, string TransferId);

        bool UpdateCity(SubCityInfo info, string TransferId);

        bool DeleteCity(string ID);

        bool SetSubCityPrice(List<SubCityInfo> list, string strType);
        #endregion

    }
}
