// Stand-in for DevExpress XtraGrid (WinForms): namespaces the code imports with `using`
// but takes nothing from; each holds one internal marker type so the namespace exists.
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Tile { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.StyleFormatConditions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Scrolling { internal static class NamespaceMarker { } }
