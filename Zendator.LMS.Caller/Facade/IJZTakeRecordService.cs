/*
 * Declares the JZ take-record contract, with one in-process helper and one remote operation.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data.Common;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 交站提货记录表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IJZTakeRecordService : IBaseService<JZTakeRecordInfo>
    {
         /// <summary>
         /// Has no OperationContract, so WCF does not expose it. The DbTransaction lets an
         /// in-process caller enlist it in an open transaction.
         /// </summary>
         bool AddJZRecordItems(string BillPKIDS, JZTakeRecordInfo info, DbTransaction tran);

        [OperationContract]
        bool JZRecordUpdate(string ids, FreightEventInfo eventinfo, string opertype,string fullname);
    }
}
