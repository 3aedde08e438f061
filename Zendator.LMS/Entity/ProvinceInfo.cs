/*
 * Pairs a province's text identifier and name with a numeric ID in a DataContract record;
 * properties serialize under their own names, so renaming one changes the serialized contract.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类ProvinceInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class ProvinceInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
public ProvinceInfo()
{ }
#region Model
/// <summary>
/// An object made with new reports ID 0 until it is set.
/// </summary>
private int m_ID = 0;
private string m_ProvinceID;
private string m_Province;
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
/// 省区标识
/// </summary>
[DataMember()]
public virtual string ProvinceID
{
set{ m_ProvinceID=value;}
get{return m_ProvinceID;}
}
/// <summary>
/// 省区名称
/// </summary>
[DataMember()]
public virtual string Province
{
set{ m_Province=value;}
get{return m_Province;}
}

#endregion Model

}
}
