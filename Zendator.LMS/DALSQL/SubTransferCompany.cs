/*
 * Maps TM_SubTransferCompany rows to SubTransferCompanyInfo and back, and deletes a single row by
 * id. DataReaderToEntity reads every column, including ID. GetHashByEntity writes every column
 * except ID, and stores the Tel property in the "TEL" column. GetColumnNameAlias supplies display
 * labels. DeleteCompany parses the id text before it builds the delete statement.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Zendator.LMS.DALSQL
{
    public class SubTransferCompany : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Entity.SubTransferCompanyInfo>, Zendator.LMS.IDAL.ISubTransferCompany
    {
        public static SubTransferCompany Instance
        {
            get { return new SubTransferCompany(); }
        }
        /// <summary>
        /// Passes the table name and its key column "ID" to the base class.
        /// </summary>
        public SubTransferCompany() : base("TM_SubTransferCompany", "ID")
        {
        }
        protected override Entity.SubTransferCompanyInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            Entity.SubTransferCompanyInfo loginfo = new Entity.SubTransferCompanyInfo();
            MELNEMEX.Framework.Commons.SmartDataReader odr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            loginfo.ID = odr.GetInt32("ID");
            loginfo.EnterpriseCode = odr.GetString("EnterpriseCode");
            loginfo.Address = odr.GetString("Address");
            loginfo.Principal = odr.GetString("Principal");
            loginfo.Phone = odr.GetString("Phone");
            // The Tel property is read from the column spelled "TEL".
            loginfo.Tel = odr.GetString("TEL");
            loginfo.BelongStationID = odr.GetString("BelongStationID");
            loginfo.BankName = odr.GetString("BankName");
            loginfo.BankCard = odr.GetString("BankCard");
            loginfo.AccountName = odr.GetString("AccountName");
            loginfo.CardRemark = odr.GetString("CardRemark");
            loginfo.IsValid = odr.GetString("IsValid");
            loginfo.SubCity = odr.GetString("SubCity");
            loginfo.BelongHQ = odr.GetString("BelongHQ");
            loginfo.IsDHDS = odr.GetString("IsDHDS");
            return loginfo;
        }

        protected override Hashtable GetHashByEntity(Entity.SubTransferCompanyInfo obj)
        {
            Entity.SubTransferCompanyInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("EnterpriseCode", info.EnterpriseCode);
            ht.Add("Address", info.Address);
            ht.Add("Principal", info.Principal);
            ht.Add("Phone", info.Phone);
            // "TEL" is written under the same column spelling that DataReaderToEntity reads.
            ht.Add("TEL", info.Tel);
            ht.Add("BelongStationID", info.BelongStationID);
            ht.Add("BankName", info.BankName);
            ht.Add("BankCard", info.BankCard);
            ht.Add("AccountName", info.AccountName);
            ht.Add("CardRemark", info.CardRemark);
            ht.Add("IsValid", info.IsValid);
            ht.Add("SubCity", info.SubCity);
            ht.Add("BelongHQ", info.BelongHQ);
            ht.Add("IsDHDS", info.IsDHDS);

            return ht;
        }

        /// <summary>
        /// 获取字段中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys are property names, so this uses "Tel" rather than the column name "TEL".
            // IsDHDS gets an empty label.
            Dictionary<string, string> ht = new Dictionary<string, string>();
            ht.Add("EnterpriseCode", "公司编码");
            ht.Add("Address", "公司地址");
            ht.Add("Principal", "负责人");
            ht.Add("Phone", "手机号");
            ht.Add("Tel", "电话");
            ht.Add("BelongStationID", "所属网点");
            ht.Add("BankName", "开户行");
            ht.Add("BankCard", "银行卡号");
            ht.Add("AccountName", "户名");
            ht.Add("CardRemark", "卡备注");
            ht.Add("IsValid", "是否有效");
            ht.Add("Spell", "网点拼音");
            ht.Add("BelongHQ", "所属分拣中心");
            ht.Add("IsDHDS", "");
            ht.Add("SubCity", "终到站");

            return ht;
        }

        /// <summary>
        /// Returns true only when at least one row is deleted. Text that does not parse as a long,
        /// such as "12a", empty or null, returns false without touching the database. The SQL then
        /// receives only the parsed number, so " 42 " becomes 42.
        /// </summary>
        public bool DeleteCompany(string ID)
        {
            bool state = false;
            long id;
            if (!long.TryParse(ID, out id))
            {
                return state;
            }
            string Sql = "delete TM_SubTransferCompany where id=" + id;
            // The delete runs through a fresh object from Instance, not this one, and is given a
            // null transaction.
            if (Instance.SqlExecute(Sql, null) > 0)
            {
                state = true;
            }
            return state;
        }
    }
}
