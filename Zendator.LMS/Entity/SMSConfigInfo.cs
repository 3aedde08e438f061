/*
 * Holds one SMS configuration record: DemoContent text, the operator's user name, a modify time, a
 * type memo and a state string. Fields are plain storage behind DataMember properties, and nothing
 * here validates or links them.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类SMSConfigInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class SMSConfigInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public SMSConfigInfo()
{ }
#region Model
private int m_ID = 0;
private string m_DemoContent;
private string m_UserName;
/// <summary>
/// Non-nullable, so an unset time reads as DateTime.MinValue rather than null; a null check cannot
/// tell "never modified" from a real value.
/// </summary>
private DateTime m_ModifyTime;
private string m_TypeMemo;
private string m_State;
/// <summary>
/// 标识
/// </summary>
[DataMember()]
public virtual int ID
{
set { m_ID = value;}
get{return m_ID;}
}
/// <summary>
/// 短信格式
/// </summary>
[DataMember()]
public virtual string DemoContent
{
set{ m_DemoContent=value;}
get{return m_DemoContent;}
}
/// <summary>
/// 操作工号
/// </summary>
[DataMember()]
public virtual string UserName
{
set{ m_UserName=value;}
get{return m_UserName;}
}
/// <summary>
/// 修改时间
/// </summary>
[DataMember()]
public virtual DateTime ModifyTime
{
set{ m_ModifyTime=value;}
get{return m_ModifyTime;}
}
/// <summary>
/// 短信类型备注
/// </summary>
[DataMember()]
public virtual string TypeMemo
{
set{ m_TypeMemo=value;}
get{return m_TypeMemo;}
}
/// <summary>
/// 状态
/// </summary>
[DataMember()]
public virtual string State
{
set{ m_State=value;}
get{return m_State;}
}

#endregion Model

}
}
