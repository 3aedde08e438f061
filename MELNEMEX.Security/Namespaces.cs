// 代码的 using 指令引用了这些命名空间，但不从中使用任何类型；每个命名空间放一个占位类型，使它在程序集元数据中存在。
namespace MELNEMEX.Security.Core { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Security.Service { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.Security.Dal { internal static class NamespacePlaceholder { } }
namespace MELNEMEX.OrderWater.Commons { internal static class NamespacePlaceholder { } }
