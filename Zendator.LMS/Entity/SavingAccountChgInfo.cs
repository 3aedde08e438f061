/*
 * Records one cash movement on a station's account: amounts in and out, a Balance figure, an
 * operation time and type, plus free-text Remark and Record. Amounts are decimal, so sums of them
 * stay exact in base ten.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类SavingAccountChgInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class SavingAccountChgInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public SavingAccountChgInfo()
{ }
#region Model
private int m_ID = 0;
private string m_StationID;
private decimal m_InCash = 0;
private decimal m_OutCash = 0;
/// <summary>
/// Nullable, so a missing operation time stays null instead of defaulting to DateTime.MinValue.
/// </summary>
private DateTime? m_OperTime;
private decimal m_Balance = 0;
private string m_OperType;
private string m_Remark;
private string m_Record;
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
public virtual decimal InCash
{
set{ m_InCash=value;}
get{return m_InCash;}
}
[DataMember()]
public virtual decimal OutCash
{
set{ m_OutCash=value;}
get{return m_OutCash;}
}
[DataMember()]
public virtual DateTime? OperTime
{
set{ m_OperTime=value;}
get{return m_OperTime;}
}
/// <summary>
/// Balance is stored as assigned; the class never derives it from InCash and OutCash, so nothing
/// here keeps the three consistent.
/// </summary>
[DataMember()]
public virtual decimal Balance
{
set{ m_Balance=value;}
get{return m_Balance;}
}
[DataMember()]
public virtual string OperType
{
set{ m_OperType=value;}
get{return m_OperType;}
}
[DataMember()]
public virtual string Remark
{
set{ m_Remark=value;}
get{return m_Remark;}
}
[DataMember()]
public virtual string Record
{
set{ m_Record=value;}
get{return m_Record;}
}

#endregion Model

}
}
