/*
 * Holds one sequence counter record: a SeqType key, a SeqDate, the current SeqValue as text and a
 * StrLength figure.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类SysSeqInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class SysSeqInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public SysSeqInfo()
{ }
#region Model
/// <summary>
/// Each new object gets a fresh GUID string in the hyphenated 36-character form as its SeqType
/// until one is assigned; deserialized objects skip this initializer.
/// </summary>
private string m_SeqType = Guid.NewGuid().ToString();
private DateTime? m_SeqDate;
private string m_SeqValue;
private int m_StrLength = 0;
/// <summary>
/// 标识
/// </summary>
[DataMember()]
public virtual string SeqType
{
set{ m_SeqType=value;}
get{return m_SeqType;}
}
/// <summary>
/// 序号日期
/// </summary>
[DataMember()]
public virtual DateTime? SeqDate
{
set{ m_SeqDate=value;}
get{return m_SeqDate;}
}
/// <summary>
/// 序号
/// </summary>
[DataMember()]
public virtual string SeqValue
{
set{ m_SeqValue=value;}
get{return m_SeqValue;}
}
/// <summary>
/// 长度
/// </summary>
[DataMember()]
public virtual int StrLength
{
set{ m_StrLength=value;}
get{return m_StrLength;}
}

#endregion Model

}
}
