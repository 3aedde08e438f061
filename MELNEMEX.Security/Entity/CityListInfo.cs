/*
 * Declares a serializable city or station entry with an ID, a station code and a station name,
 * used as the entity type of a generic service contract.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 权限模块的城市（网点）列表项：只用作 ICityListService 的实体类型（WCF 调用类 CityListCaller）
    /// </summary>
    [Serializable]
    [DataContract]
    public class CityListInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string StationID { get; set; }
        [DataMember] public string StationName { get; set; }
    }
}
