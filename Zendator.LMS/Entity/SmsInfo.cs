/*
 * Represents one SMS send record: sending station, optional send date, bill ID, phone number,
 * message text and type, with integer State and ModelType codes. All members are plain DataMember
 * properties with no checks.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类SmsInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class SmsInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public SmsInfo()
{ }
#region Model
private int m_ID = 0;
private string m_SendStation;
private DateTime? m_SendDate;
private string m_BillID;
private string m_Phone;
private string m_Msg;
private string m_SMSType;
/// <summary>
/// State and ModelType start at 0, so an object built with new carries code 0 until set, and a
/// deserialized object missing either member also gets 0 because that is the int default.
/// </summary>
private int m_State = 0;
private int m_ModelType = 0;
[DataMember()]
public virtual int ID
{
set { m_ID = value;}
get{return m_ID;}
}
[DataMember()]
public virtual string SendStation
{
set{ m_SendStation=value;}
get{return m_SendStation;}
}
[DataMember()]
public virtual DateTime? SendDate
{
set{ m_SendDate=value;}
get{return m_SendDate;}
}
[DataMember()]
public virtual string BillID
{
set{ m_BillID=value;}
get{return m_BillID;}
}
[DataMember()]
public virtual string Phone
{
set{ m_Phone=value;}
get{return m_Phone;}
}
[DataMember()]
public virtual string Msg
{
set{ m_Msg=value;}
get{return m_Msg;}
}
[DataMember()]
public virtual string SMSType
{
set{ m_SMSType=value;}
get{return m_SMSType;}
}
[DataMember()]
public virtual int State
{
set{ m_State=value;}
get{return m_State;}
}
[DataMember()]
public virtual int ModelType
{
set{ m_ModelType=value;}
get{return m_ModelType;}
}

#endregion Model

}
}
