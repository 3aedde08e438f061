/*
 * Maps TC_Receiver recipient records between reader rows, parameter tables and display labels for
 * the base access class. It adds DeleteTel, which removes one recipient together with the
 * TC_MemberRelation rows that share its station and phone. When no station is given, DeleteTel
 * first reads the station and phone from the recipient row. Both deletes run in one transaction,
 * so either both are kept or neither is.
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 视图TC_Receiver的数据访问类:TC_Receiver
    /// </summary>
    public class Receiver : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.ReceiverInfo>, IDAL.IReceiver
    {
        /// <summary>
        /// Each read returns a new Receiver, so no state is shared between callers.
        /// </summary>
        public static Receiver Instance
        {
            get { return new Receiver(); }
        }
        #region Constructor
        /// <summary>
        /// Binds the base class to TC_Receiver with ID as the key column.
        /// </summary>
        public Receiver()
            : base("TC_Receiver", "ID")
        {
        }
        #endregion
        protected override Zendator.LMS.Entity.ReceiverInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            Zendator.LMS.Entity.ReceiverInfo entity = new Zendator.LMS.Entity.ReceiverInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            // Columns are read by name, and "Reveiver" must stay spelled as it is in the data
            // source.
            entity.ID = dr.GetInt32("ID");
            entity.EndStation = dr.GetString("EndStation");
            entity.Reveiver = dr.GetString("Reveiver");
            entity.Tel = dr.GetString("Tel");
            entity.Address = dr.GetString("Address");
            entity.IsSendSMS = dr.GetString("IsSendSMS");
            entity.ReceiveUnit = dr.GetString("ReceiveUnit");
            entity.LastDate = dr.GetDateTime("LastDate");
            entity.ReceiverType = dr.GetString("ReceiverType");
            entity.ReceiverID = dr.GetString("ReceiverID");
            entity.R_payment = dr.GetString("R_payment");
            entity.R_ISBackTicket = dr.GetString("R_ISBackTicket");
            entity.R_TransType = dr.GetString("R_TransType");
            entity.R_AddPerson = dr.GetString("R_AddPerson");
            entity.R_AddDate = dr.GetDateTime("R_AddDate");
            entity.R_AddStation = dr.GetString("R_AddStation");
            entity.R_LastStation = dr.GetString("R_LastStation");
            entity.R_LastPerson = dr.GetString("R_LastPerson");
            entity.R_LastSendDate = dr.GetDateTime("R_LastSendDate");
            entity.IDNumber = dr.GetString("IDNumber");
            entity.IsBlackList = dr.GetString("IsBlackList");
            entity.IsCommision = dr.GetString("IsCommision");
            entity.IsBFValue = dr.GetString("IsBFValue");
            entity.Memo = dr.GetString("Memo");
            entity.LastFreightName = dr.GetString("LastFreightName");
            entity.LastPack = dr.GetString("LastPack");
            return entity;
        }
        #region GetHashByEntity
        /// <summary>
        /// 把实体类转为Hashtable，以便用于参数传递
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(Zendator.LMS.Entity.ReceiverInfo obj)
        {
            Zendator.LMS.Entity.ReceiverInfo entity = obj;
            // ID is omitted because the base class supplies the key separately. Each key may be
            // added only once, since Hashtable.Add throws on a duplicate.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("EndStation", entity.EndStation);
            ht.Add("Reveiver", entity.Reveiver);
            ht.Add("Tel", entity.Tel);
            ht.Add("Address", entity.Address);
            ht.Add("IsSendSMS", entity.IsSendSMS);
            ht.Add("ReceiveUnit", entity.ReceiveUnit);
            ht.Add("LastDate", entity.LastDate);
            ht.Add("ReceiverType", entity.ReceiverType);
            ht.Add("ReceiverID", entity.ReceiverID);
            ht.Add("R_payment", entity.R_payment);
            ht.Add("R_ISBackTicket", entity.R_ISBackTicket);
            ht.Add("R_TransType", entity.R_TransType);
            ht.Add("R_AddPerson", entity.R_AddPerson);
            ht.Add("R_AddDate", entity.R_AddDate);
            ht.Add("R_AddStation", entity.R_AddStation);
            ht.Add("R_LastStation", entity.R_LastStation);
            ht.Add("R_LastPerson", entity.R_LastPerson);
            ht.Add("R_LastSendDate", entity.R_LastSendDate);
            ht.Add("IDNumber", entity.IDNumber);
            ht.Add("IsBlackList", entity.IsBlackList);
            ht.Add("IsCommision", entity.IsCommision);
            ht.Add("IsBFValue", entity.IsBFValue);
            ht.Add("Memo", entity.Memo);
            ht.Add("LastFreightName", entity.LastFreightName);
            ht.Add("LastPack", entity.LastPack);
            return ht;
        }
        #endregion
        #region GetColumnNameAlias
        /// <summary>
        /// 获取列的中文别名
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column name to the label shown to users, keyed the same as
            // GetHashByEntity.
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();
            dic.Add("EndStation", "所属网点");
            dic.Add("Reveiver", "姓名");
            dic.Add("Tel", "电话");
            dic.Add("Address", "派送地址");
            dic.Add("IsSendSMS", "到货短信通知");
            dic.Add("ReceiveUnit", "公司名称");
            dic.Add("LastDate", "最后修改日期");
            dic.Add("ReceiverType", "客户类型");
            dic.Add("ReceiverID", "公司编号");
            dic.Add("R_payment", "运费方式");
            dic.Add("R_ISBackTicket", "签回单");
            dic.Add("R_TransType", "运输类别");
            dic.Add("R_AddPerson", "创建人");
            dic.Add("R_AddDate", "创建时间");
            dic.Add("R_AddStation", "创建网点");
            dic.Add("R_LastStation", "最后修改网点");
            dic.Add("R_LastPerson", "最后修改人");
            dic.Add("R_LastSendDate", "最后发货时间");
            dic.Add("IDNumber", "身份证号码");
            dic.Add("IsBlackList", "黑名单");
            dic.Add("IsCommision", "拒绝代收款");
            dic.Add("IsBFValue", "拒绝保费");
            dic.Add("Memo", "备注");
            dic.Add("LastFreightName", "最后发货货名");
            dic.Add("LastPack", "最后发货包装");
            return dic;
        }
        #endregion


        /// <summary>
        /// 删除收件人电话.
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="EndStation">（为''时按收件人ID查出网点和电话）</param>
        /// <param name="Tel"></param>
        /// <returns></returns>
        public bool DeleteTel(string Id, string EndStation,string Tel)
        {
            // The lookup and both deletes share this transaction, so a failure partway leaves no
            // rows removed.
            DbTransaction tran = CreateTransaction();
            try
            {
                string strsql = "";
                // Only an exact empty string triggers the lookup. A null station skips it and is
                // matched as an empty string in the deletes below.
                if (EndStation == "")
                {

                    strsql = "select endstation,tel from TC_Receiver where id='" + (Id ?? "").Replace("'", "''") + "'";
                    // This goes through a separate Receiver instance but passes the same
                    // transaction, so the read sees this transaction's view.
                    System.Data.DataTable dt = Receiver.Instance.SqlTable(strsql, tran);
                    if (dt.Rows.Count > 0)
                    {
                        // The first returned row supplies both station and phone, and these
                        // override the Tel argument.
                        EndStation = dt.Rows[0]["endstation"].ToString();
                        Tel = dt.Rows[0]["tel"].ToString();
                    }
                    else
                    {
                        // If no recipient has this ID, the method throws so that it returns false
                        // without deleting anything.
                        throw new Exception();
                    }
                }
                // Any number of relation rows is accepted here, including zero, so a recipient
                // without relations can still be deleted.
                strsql = "delete from TC_MemberRelation where ArriveStation='" + (EndStation ?? "").Replace("'", "''") + "' and Tel='" + (Tel ?? "").Replace("'", "''") + "'";
                Instance.SqlExecute(strsql, tran);

                // ID is matched along with station and phone, so a station or phone that does not
                // belong to this ID deletes no recipient.
                strsql = "delete from TC_Receiver where EndStation='" + (EndStation ?? "").Replace("'", "''") + "' and Tel='" + (Tel ?? "").Replace("'", "''") + "' and id='" + (Id ?? "").Replace("'", "''") + "'";
                // If no recipient row is deleted, the method throws, and the rollback also
                // restores the relation rows removed just before.
                if (Instance.SqlExecute(strsql, tran) <= 0)
                {
                    throw new Exception();
                }
                tran.Commit();
                return true;
            }
            catch (Exception)
            {
                // Exceptions are turned into a false result instead of being rethrown.
                tran.Rollback();
                return false;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }
    }
}
