/*
 * Models one named system parameter row: a name, its current value, a default, a usage flag and
 * several free-text notes, all as strings. Because values are kept as text, any numeric or boolean
 * use of ConValue needs parsing by the caller.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类SysConfigInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class SysConfigInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public SysConfigInfo()
{ }
#region Model
private int m_ID = 0;
private string m_ConName;
private string m_ConValue;
private string m_Memo;
private string m_IsUse;
private string m_Default;
private string m_Remark;
private string m_Description;
/// <summary>
/// 序号
/// </summary>
[DataMember()]
public virtual int ID
{
set { m_ID = value;}
get{return m_ID;}
}
/// <summary>
/// 参数名称
/// </summary>
[DataMember()]
public virtual string ConName
{
set{ m_ConName=value;}
get{return m_ConName;}
}
/// <summary>
/// 参数值
/// </summary>
[DataMember()]
public virtual string ConValue
{
// ConValue and Default are separate fields; setting one never changes the other.
set{ m_ConValue=value;}
get{return m_ConValue;}
}
/// <summary>
/// 注释
/// </summary>
[DataMember()]
public virtual string Memo
{
set{ m_Memo=value;}
get{return m_Memo;}
}
/// <summary>
/// 是否可用
/// </summary>
[DataMember()]
public virtual string IsUse
{
// IsUse is a string, so the text written here is kept as-is; no trimming or case handling happens
// in this class.
set{ m_IsUse=value;}
get{return m_IsUse;}
}
/// <summary>
/// 默认值
/// </summary>
[DataMember()]
public virtual string Default
{
set{ m_Default=value;}
get{return m_Default;}
}
/// <summary>
/// 备注
/// </summary>
[DataMember()]
public virtual string Remark
{
set{ m_Remark=value;}
get{return m_Remark;}
}
/// <summary>
/// 参数描述
/// </summary>
[DataMember()]
public virtual string Description
{
set{ m_Description=value;}
get{return m_Description;}
}

#endregion Model

}
}
