/*
 * Business-layer access to station revenue-sharing ratios (收配比). It can query them into a
 * DataTable, save a list of ratio rows for a station pair, import sharing ratios from a DataTable,
 * and copy one station's settings to another. Each method casts the inherited baseDal to
 * ICorpRatio and forwards its arguments unchanged, so any filtering, validation and storage happen
 * below this class.
 */
namespace Zendator.LMS.BLL
{
    using Zendator.LMS.Entity;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using MELNEMEX.Framework.ControlUtil;
    using Zendator.LMS.IDAL;

    /// <summary>
    /// 业务逻辑类CorpRatio
    /// </summary>
    public class CorpRatio : BaseBLL<CorpRatioInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CorpRatio()
        {
            // Passes three values to BaseBLL: this object's runtime type name, the name of the
            // assembly holding this code, and the prefix "BLL.". The class itself never assigns
            // baseDal.
            base.Init(base.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 获取站点收配比数据
        /// </summary>
        /// <param name="Type">业务类型</param>
        /// <param name="StationID">站点ID</param>
        /// <param name="StationName">站点简称</param>
        /// <param name="EndStationID">配送站点ID</param>
        /// <param name="where1">条件1</param>
        /// <param name="where2">条件2</param>
        public DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string where1, string where2, bool isnew = false)
        {
            // The cast uses as, so if baseDal does not implement ICorpRatio it yields null and the
            // next line throws NullReferenceException; every method below works the same way.
            ICorpRatio idal = this.baseDal as ICorpRatio;
            return idal.GetCorpRatio(Type, StationID, StationName, EndStationID, Stationtype, where1, where2, isnew);
        }
        /// <summary>
        /// 设置站点收配比
        /// </summary>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist,List<CorpRatioInfo> list)
        {
            ICorpRatio idal = this.baseDal as ICorpRatio;
            return idal.SetCorpRatio(type, stationid, endstation, stationlist, list);
        }
        /// <summary>
        /// 导入分成比例
        /// </summary>
        public string ImportFCBL(DataTable dt, string userName)
        {
            ICorpRatio idal = this.baseDal as ICorpRatio;
            return idal.ImportFCBL(dt, userName);
        }
        /// <summary>
        /// 一键复制站点
        /// </summary>
        public bool CopyCorpRatio(string stationid, string endstation, string opername)
        {
            ICorpRatio idal = this.baseDal as ICorpRatio;
            return idal.CopyCorpRatio(stationid, endstation, opername);
        }
        #endregion

    }
}
