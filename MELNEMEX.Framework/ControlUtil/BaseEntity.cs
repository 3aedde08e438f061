using System;
using System.Runtime.Serialization;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 所有实体类的基类
    /// </summary>
    [Serializable]
    [DataContract]
    public class BaseEntity
    {
        /// <summary>
        /// 当前登录用户（界面保存前设置，供操作日志使用）
        /// </summary>
        [DataMember]
        public string CurrentLoginUserId { get; set; }
    }
}
