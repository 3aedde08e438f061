/*
 * Maps TO_Employee rows to EmployeeInfo and back for the base data-access class, and supplies
 * Chinese display names for each field. A row covers identity and ID-card details, contact and
 * emergency contact, organisation and duty, and entry and leave dates. It also covers the
 * introducer, the status and the added and last-changed audit fields. The reader, the hash and the
 * alias map each list the same 24 columns besides ID, so a new column has to be added in all three
 * places.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 人力资源-员工管理
    /// </summary>
    public class Employee : BaseDALSQL<EmployeeInfo>, IEmployee
    {
        /// <summary>
        /// 获取新实例
        /// </summary>
        public static Employee Instance
        {
            // A new object per read; nothing is cached.
            get { return new Employee(); }
        }

        /// <summary>
        /// Table TO_Employee with key column ID, used by the base-class queries.
        /// </summary>
        public Employee() : base("TO_Employee", "ID")
        {

        }

        protected override EmployeeInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new EmployeeInfo();
            var reader = new SmartDataReader(dataReader);
            // ID is read but never written back, since the hash leaves it out.
            info.ID = reader.GetInt32("ID");
            //实体转换
            info.TopClass = reader.GetInt32("TopClass");
            info.ClassID = reader.GetInt32("ClassID");
            info.EmployeeName = reader.GetString("EmployeeName");
            info.IDCard = reader.GetString("IDCard");
            info.IDExpireDate = reader.GetDateTime("IDExpireDate");
            info.Sex = reader.GetString("Sex");
            info.Nation = reader.GetString("Nation");
            info.Birthday = reader.GetDateTime("Birthday");
            info.NativePlace = reader.GetString("NativePlace");
            info.Telphone = reader.GetString("Telphone");
            info.Educational = reader.GetString("Educational");
            info.BelongOU = reader.GetString("BelongOU");
            info.JobDuty = reader.GetString("JobDuty");
            info.EntryDate = reader.GetDateTime("EntryDate");
            // LeaveDate is read like any other column; this class does not tie it to Status.
            info.LeaveDate = reader.GetDateTime("LeaveDate");
            info.Introducer = reader.GetString("Introducer");
            info.IntroducerTel = reader.GetString("IntroducerTel");
            // Status is free text; the alias lists on-job and left as its values.
            info.Status = reader.GetString("Status");
            info.LinkMan = reader.GetString("LinkMan");
            info.LinkPhone = reader.GetString("LinkPhone");
            // AddTime, AddOper, LastTime and LastOper are stored as the caller sets them; nothing
            // here stamps them on insert or update.
            info.AddTime = reader.GetDateTime("AddTime");
            info.AddOper = reader.GetString("AddOper");
            info.LastTime = reader.GetDateTime("LastTime");
            info.LastOper = reader.GetString("LastOper");
            return info;
        }

        protected override Hashtable GetHashByEntity(EmployeeInfo obj)
        {
            var info = obj;
            var table = new Hashtable();

            // ID is left out of the hash so saves never overwrite the key.
            table.Add("TopClass", info.TopClass);
            table.Add("ClassID", info.ClassID);
            table.Add("EmployeeName", info.EmployeeName);
            table.Add("IDCard", info.IDCard);
            table.Add("IDExpireDate", info.IDExpireDate);
            table.Add("Sex", info.Sex);
            table.Add("Nation", info.Nation);
            table.Add("Birthday", info.Birthday);
            table.Add("NativePlace", info.NativePlace);
            table.Add("Telphone", info.Telphone);
            table.Add("Educational", info.Educational);
            table.Add("BelongOU", info.BelongOU);
            table.Add("JobDuty", info.JobDuty);
            table.Add("EntryDate", info.EntryDate);
            table.Add("LeaveDate", info.LeaveDate);
            table.Add("Introducer", info.Introducer);
            table.Add("IntroducerTel", info.IntroducerTel);
            table.Add("Status", info.Status);
            table.Add("LinkMan", info.LinkMan);
            table.Add("LinkPhone", info.LinkPhone);
            table.Add("AddTime", info.AddTime);
            table.Add("AddOper", info.AddOper);
            table.Add("LastTime", info.LastTime);
            table.Add("LastOper", info.LastOper);
           return table;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            var map = new Dictionary<string, string>();
            // The alias text lists the code values for TopClass and Status, for display only.
            map.Add("TopClass", "根类型(1员工，2装卸工)");
            map.Add("ClassID", "类型");
            map.Add("EmployeeName", "姓名");
            map.Add("IDCard", "身份证号");
            map.Add("IDExpireDate", "身份证有效期");
            map.Add("Sex", "性别");
            map.Add("Nation", "民族");
            map.Add("Birthday", "出生日期");
            map.Add("NativePlace", "籍贯");
            map.Add("Telphone", "电话");
            map.Add("Educational", "学历");
            map.Add("BelongOU", "所属机构");
            map.Add("JobDuty", "职务");
            map.Add("EntryDate", "入职时间");
            map.Add("LeaveDate", "离职时间");
            map.Add("Introducer", "介绍人");
            map.Add("IntroducerTel", "介绍人电话");
            map.Add("Status", "员工状态(在职、离职)");
            map.Add("LinkMan", "紧急联系人");
            map.Add("LinkPhone", "紧急联系电话");
            map.Add("AddTime", "添加时间");
            map.Add("AddOper", "添加人");
            map.Add("LastTime", "最后操作时间");
            map.Add("LastOper", "最后操作人");
            return map;
        }

    }
}
