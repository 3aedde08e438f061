/*
 * Declares the WCF contract for truck loading: load, sign-off, remainder or completion, and delay.
 * Each acts on a truck number or a table of rows. Optional parameters (dict, isWX, State) default
 * to null or 0 for C# callers that omit them.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 总起装车记录表的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IHQTruckService : IBaseService<HQTruckInfo>
    {
        /// <summary>
        /// 总起装车操作
        /// </summary>
        [OperationContract]
        int HqLoadOperation(HQTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, DataTable dt, Dictionary<string, string> dict = null);

        /// <summary>
        /// 总起装车签收
        /// </summary>
        [OperationContract]
        int HQLoadSign(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string str1, string str2, int isSMs, int isWX=0);

        /// <summary>
        /// 剩余、完成 操作
        /// </summary>
        [OperationContract]
        bool HQRemainder(StationTruckInfo stationinfo, HQTruckInfo info, DataTable dt, FreightDirectsInfo directs, FreightDirectsInfo directs2, string State=null);

        /// <summary>
        /// The only operation here without a directs record; it works from the truck number and a
        /// dictionary of named values.
        /// </summary>
        [OperationContract]
        bool HqTruckDelay(string truckNum, Dictionary<string, string> dict);
        
    }
}
