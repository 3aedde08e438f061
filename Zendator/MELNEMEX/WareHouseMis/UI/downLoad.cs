/*
 * Builds SQL text for receiver and member-relation lookups and deletes, passing every interpolated
 * value through SqlSafe, and hands it to services obtained from CallerFactory. Lookups return
 * DataTables; the delete picks its path from type and returns a success flag.
 */
using System;
using System.Linq;

using System.Data;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

using Zendator.LMS.Entity;
using System.Web;



namespace MELNEMEX.WareHouseMis.UI
{
    // 下载
    public class downLoad
    {

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which concatenation renders as nothing.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataTable GetENameInfo(string cardNum, string sphone,string endStation)
        {
            string sqlcmd = "";
            // Receiver rows join on matching phone and station; Reveiver shows EName, or the
            // receiver's own name when EName is null or empty.
            sqlcmd = "select b.ID,a.MemberId,a.Sphone,a.SName,EName,case len(isnull(a.EName,'')) when 0 then b.Reveiver else EName  end as Reveiver ,a.Tel,a.ArriveStation,b.Address,b.PLocation from TC_MemberRelation  a with(nolock) left join TC_Receiver b with(nolock) on a.Tel=b.Tel and a.ArriveStation=b.EndStation  where ArriveStation='"+SqlSafe(endStation)+"' and b.ReceiverType='到货'";
            // An empty string skips this filter; null does not, and compares MemberId with an
            // empty value.
            if (cardNum != "")
            {
                sqlcmd += " and a.MemberId='" + SqlSafe(cardNum) + "'";
            }
            if (sphone != "")
            {
                sqlcmd += " and a.Sphone='" + SqlSafe(sphone) + "'";
            }
            DataTable dt = CallerFactory<IReceiverService>.Instance.SqlTable(sqlcmd);

            return dt;
        }

        public DataTable GetReceiverInfo(string type, string phone, string stationid)
        {
            string sqlcmd = "";
            // The fixed type condition comes first, so each optional clause can start with "and".
            sqlcmd = " select id,Endstation,Reveiver,Tel,isnull(R_payment,'') R_payment,R_TransType,R_ISBackTicket,ReceiverID,ReceiveUnit,isnull(IDNumber,'') IDNumber,IsBlackList,IsCommision,IsBFValue,LastFreightName,LastPack,Address,PLocation from TC_Receiver where ReceiverType='" + SqlSafe(type) + "' ";
            if (phone != "")
            {
                sqlcmd += " and Tel='" + SqlSafe(phone) + "'";
            }
            if (stationid != "")
            {
                sqlcmd += " and Endstation='" + SqlSafe(stationid) + "'";
            }

            // Highest id first.
            sqlcmd += " order by id desc";
            DataTable dt = CallerFactory<IReceiverService>.Instance.SqlTable(sqlcmd);

            return dt;
        }


        public bool DeleteRecieverRelation(string type, string scardnum, string ephone, string receiverid,string endstation)
        {
            bool blnResult = false;

            if (type == "1")//企业
            {
                // Receivers must be deleted before the relations, because this subquery finds them
                // through the TC_MemberRelation rows that the next call removes.
                blnResult = CallerFactory<IReceiverService>.Instance.DeleteByCondition("ID in (select b.ID from TC_MemberRelation  a with(nolock) left join TC_Receiver b with(nolock) on a.Tel=b.Tel and a.ArriveStation=b.EndStation  where ArriveStation='" + SqlSafe(endstation) + "'  and a.MemberId='" + SqlSafe(scardnum) + "') and Tel='" + SqlSafe(ephone) + "'");

                string strWhere1 = @" MemberID='" + SqlSafe(scardnum) + "' and Tel='" + SqlSafe(ephone) + "' and ArriveStation='"+SqlSafe(endstation)+"'";
                blnResult = CallerFactory<IMemberRelationService>.Instance.DeleteByCondition(strWhere1);

            }
            else if (type == "2")//社会
            {
                // Any type other than 1 or 2 deletes nothing and returns false.
                blnResult = CallerFactory<IReceiverService>.Instance.Delete(receiverid);
            }


            return blnResult;
        }

    }
}
