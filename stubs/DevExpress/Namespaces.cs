// Stand-in for DevExpress (WinForms): namespaces the code imports with `using` but takes nothing
// from (editors, layout, bars, skins, printing, splash screens ...); each holds one internal marker
// type so the namespace exists. The grid/chart/tree-list ones are in XtraGrid/Namespaces.cs.
namespace DevExpress.Accessibility { internal static class NamespaceMarker { } }
namespace DevExpress.BonusSkins { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.LookAndFeel { internal static class NamespaceMarker { } }
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.UserSkins { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Design { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Editors { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Alerter { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Base { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Design { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
