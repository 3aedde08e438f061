using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 支持排序的绑定列表：绑定到表格后可点击列头排序
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list) : base(list == null ? new List<T>() : list.ToList())
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            Comparison<T> compare = (a, b) => Comparer<object>.Default.Compare(prop.GetValue(a), prop.GetValue(b));
            items.Sort(direction == ListSortDirection.Ascending ? compare : (a, b) => compare(b, a));
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
