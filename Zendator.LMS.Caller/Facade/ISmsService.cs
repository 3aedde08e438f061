using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 消息表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface ISmsService : IBaseService<SmsInfo>
    {
        /// <summary>
        /// 消息表插入
        /// </summary>
        /// <param name="mSmsList">实体集合</param>
        /// <returns>bool型</returns>
        [OperationContract(Name = "InsertList")]
        bool Insert(List<SmsInfo> mSmsList);

        /// <summary>
        /// 插入单个消息
        /// </summary>
        /// <param name="mSms">实体</param>
        /// <returns>bool型</returns>
        [OperationContract(Name = "InsertSms")]
        bool Insert(SmsInfo mSms);
    }
}
