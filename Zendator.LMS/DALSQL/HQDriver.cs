/*
 * Maps rows of the TT_HQDriver table to HQDriverInfo objects and back by overriding the BaseDALSQL
 * hooks. The reader, the Hashtable builder and the label list each spell out the same eleven data
 * columns. When a column is added or renamed, all three must change together.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.DbProvider;

using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.DALSQL
{
    public class HQDriver: BaseDALSQL<HQDriverInfo>, IHQDriver
    {
        public static HQDriver Instance
        {
            // Each access creates a new instance; nothing is cached.
            get { return new HQDriver(); }
        }

        /// <summary>
        /// Binds this class to table TT_HQDriver with ID as its key column.
        /// </summary>
        public HQDriver():base("TT_HQDriver","ID")
        {
        }

        protected override HQDriverInfo DataReaderToEntity(IDataReader dataReader)
        {
            HQDriverInfo objInfo = new HQDriverInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            
            objInfo.ID = smartReader.GetInt32("ID");
            objInfo.HQStationID = smartReader.GetString("HQStationID");
            objInfo.DriverCode = smartReader.GetString("DriverCode");
            objInfo.DriverName = smartReader.GetString("DriverName");
            objInfo.Telphone = smartReader.GetString("Telphone");
            objInfo.IDCard = smartReader.GetString("IDCard");
            objInfo.DriverLicense = smartReader.GetString("DriverLicense");
            // InCorp and OutCorp are read as DateTime and BasePay and RoyaltyRate as decimals.
            // HQStationID is read as a string despite its name.
            objInfo.InCorp = smartReader.GetDateTime("InCorp");
            objInfo.BasePay = smartReader.GetDecimal("BasePay");
            objInfo.RoyaltyRate = smartReader.GetDecimal("RoyaltyRate");
            objInfo.State = smartReader.GetString("State");
            objInfo.OutCorp = smartReader.GetDateTime("OutCorp");
            return objInfo;
        }

        /// <summary>
        /// 获取存储参数对照表
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>存储参数对照表</returns>
        protected override Hashtable GetHashByEntity(HQDriverInfo obj)
        {
            HQDriverInfo info = obj;

            // Every column except the key ID goes in, and the dates and decimals keep their own
            // types.
            Hashtable ht = new Hashtable();

            ht.Add("HQStationID", info.HQStationID);
            ht.Add("DriverCode", info.DriverCode);
            ht.Add("DriverName", info.DriverName);
            ht.Add("Telphone", info.Telphone);
            ht.Add("IDCard", info.IDCard);
            ht.Add("DriverLicense", info.DriverLicense);
            ht.Add("InCorp", info.InCorp);
            ht.Add("BasePay", info.BasePay);
            ht.Add("RoyaltyRate", info.RoyaltyRate);
            ht.Add("State", info.State);
            ht.Add("OutCorp", info.OutCorp);
            return ht;
        }

        /// <summary>
        /// 实体属性（数据库表列）对应中文名称
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The label keys match the Hashtable keys, so each written column has a display name.
            Dictionary<string, string> columnNameList = new Dictionary<string, string>();

            columnNameList.Add("HQStationID", "分拣中心");
            columnNameList.Add("DriverCode", "工号");
            columnNameList.Add("DriverName", "司机姓名");
            columnNameList.Add("Telphone", "电话");
            columnNameList.Add("IDCard", "身份证号");
            columnNameList.Add("DriverLicense", "驾驶证号");
            columnNameList.Add("InCorp", "入职日期");
            columnNameList.Add("BasePay", "基本工资");
            columnNameList.Add("RoyaltyRate", "提成比例");
            columnNameList.Add("State", "状态");
            columnNameList.Add("OutCorp", "离职日期");
            return columnNameList;
        }



    }
}
