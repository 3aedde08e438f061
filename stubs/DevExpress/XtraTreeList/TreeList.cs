// Stand-in for DevExpress XtraTreeList (WinForms): TreeList as the code uses it, the tree of a TreeListLookUpEdit
// (Properties.TreeList): it carries the key and parent field names that the lookup's drop-down builds its tree from.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior { public bool EnableFiltering { get; set; } }
    public class TreeListOptionsView { public bool ShowIndentAsRowStyle { get; set; } }

    public class TreeList : Control, ISupportInitialize
    {
        string keyField = "", parentField = "";
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        /// <summary>Field that identifies a row.</summary>
        public string KeyFieldName { get { return keyField; } set { keyField = value ?? ""; } }
        /// <summary>Field that holds the key of the row's parent; rows whose parent is not found are roots.</summary>
        public string ParentFieldName { get { return parentField; } set { parentField = value ?? ""; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Imported by the code with `using`, nothing taken from them.
namespace DevExpress.XtraTreeList.Nodes { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Columns { internal static class NamespaceMarker { } }
