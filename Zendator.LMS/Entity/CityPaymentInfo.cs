/*
 * Carries one station's payment setting between layers as a DataContract record; every setter
 * stores the value as given, so any checking of these strings happens in callers.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类CityPaymentInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class CityPaymentInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public CityPaymentInfo()
{ }
#region Model
private int m_ID = 0;
private string m_StationID;
private string m_Payment;
private string m_IsValid;
[DataMember()]
public virtual int ID
{
set { m_ID = value;}
get{return m_ID;}
}
[DataMember()]
public virtual string StationID
{
set{ m_StationID=value;}
get{return m_StationID;}
}
[DataMember()]
public virtual string Payment
{
set{ m_Payment=value;}
get{return m_Payment;}
}
/// <summary>
/// IsValid is a string, not a bool, so any test against it elsewhere must match its exact text.
/// </summary>
[DataMember()]
public virtual string IsValid
{
set{ m_IsValid=value;}
get{return m_IsValid;}
}

#endregion Model

}
}
