using System;
using System.Runtime.Serialization;

namespace MELNEMEX.Pager.Entity
{
    /// <summary>
    /// 分页信息：当前页（从1开始）、每页行数、总行数（由查询写回）
    /// </summary>
    [Serializable]
    [DataContract]
    public class PagerInfo
    {
        private int currentPageIndex = 1;
        private int pageSize = 20;

        [DataMember]
        public int CurrentPageIndex
        {
            get { return currentPageIndex; }
            set { currentPageIndex = value < 1 ? 1 : value; }
        }

        [DataMember]
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value < 1 ? 20 : value; }
        }

        [DataMember]
        public int RecordCount { get; set; }
    }
}
