// 代码的 using 指令引用了这些命名空间，但不从中使用任何类型；每个命名空间放一个占位类型，使它在程序集元数据中存在。
namespace MELNEMEX.Framework.Commons.ServiceModel { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Framework.ManageUser.Entity { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Framework.DataAccess { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Framework.ControlUtil.DbProvider { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Framework.Security.IDAL { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Framework.Security.Entity { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Pager.WinControls { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Pager.Entities { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Pagination { internal static class NamespacePlaceholder { } }
