/*
 * Picks, once per service interface, the class that will serve it and caches one instance of that
 * class. Instance creates it on first access under a lock, and Create chooses among the types that
 * CallerAssemblies loads and scans. IsLocalCaller tells in-process callers from WCF ones. The
 * CallerType setting and the interface's name and namespace only rank the candidates: any concrete
 * class with a public parameterless constructor that implements the interface can win.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 服务调用类工厂：CallerFactory&lt;IXService&gt;.Instance 返回实现该接口的调用类（每个接口一个缓存实例）。
    /// App.config 的 appSettings 中 CallerType=win 时优先取本地调用类（BaseLocalService 子类），否则优先取 WCF 调用类；
    /// 某接口只有另一种调用类时就用那一种。调用类按“实现了该接口”查找，不依赖类名。
    /// </summary>
    public static class CallerFactory<T> where T : class
    {
        private static readonly object syncRoot = new object();
        /// <summary>
        /// As a static field of a generic class, this exists once per interface type T, so each
        /// interface caches its own caller.
        /// </summary>
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock so that two threads which both saw null
                        // build only one instance.
                        if (instance == null) instance = Create();
                    }
                }
                return instance;
            }
        }

        private static T Create()
        {
            Type service = typeof(T);
            bool local = string.Equals(ConfigurationManager.AppSettings["CallerType"], "win", StringComparison.OrdinalIgnoreCase);
            string expectedName = (service.Name.StartsWith("I") ? service.Name.Substring(1) : service.Name);
            if (expectedName.EndsWith("Service")) expectedName = expectedName.Substring(0, expectedName.Length - "Service".Length);
            expectedName += "Caller";
            // Takes the first two namespace segments, so A.B.C.D gives A.B. With no namespace this
            // is empty, and every candidate matches it.
            string family = string.Join(".", (service.Namespace ?? "").Split('.').Take(2));

            // Ranking is by call mode first, then exact name, then namespace. Example: when
            // CallerType is win, a local caller with another name still beats a WCF caller named
            // exactly ArrangeCaller.
            Type pick = CallerAssemblies.Types
                .Where(t => t.IsClass && !t.IsAbstract && service.IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => CallerAssemblies.IsLocalCaller(t) == local ? 0 : 1)
                .ThenBy(t => t.Name == expectedName ? 0 : 1)
                .ThenBy(t => (t.Namespace ?? "").StartsWith(family) ? 0 : 1)
                .FirstOrDefault();
            if (pick == null)
            {
                throw new InvalidOperationException("没有找到实现 " + service.FullName + " 的调用类");
            }
            return (T)Activator.CreateInstance(pick);
        }
    }

    /// <summary>
    /// 查找调用类的程序集：已加载的程序集，加上程序目录中名称以 Zendator / MELNEMEX 开头的程序集
    /// </summary>
    internal static class CallerAssemblies
    {
        private static List<Type> types;
        private static readonly object syncRoot = new object();

        public static List<Type> Types
        {
            get
            {
                lock (syncRoot)
                {
                    // Assembly scanning runs once, on the first request from any interface, and
                    // the lock keeps concurrent first requests from loading twice.
                    return types ?? (types = Load());
                }
            }
        }

        public static bool IsLocalCaller(Type t)
        {
            for (Type b = t.BaseType; b != null; b = b.BaseType)
            {
                if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(BaseLocalService<>)) return true;
                if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(BaseWCFService<>)) return false;
            }
            // A class deriving from neither base counts as local.
            return true;
        }

        private static List<Type> Load()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Files are loaded so their types are visible even when nothing has referenced them
            // yet. Only names with the two accepted prefixes are tried.
            foreach (string file in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (!name.StartsWith("Zendator", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("MELNEMEX", StringComparison.OrdinalIgnoreCase)) continue;
                try
                {
                    Assembly.Load(AssemblyName.GetAssemblyName(file));
                }
                catch (Exception)
                {
                    // 不是 .NET 程序集或无法加载：跳过
                }
            }
            List<Type> list = new List<Type>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                string name = a.GetName().Name;
                if (!name.StartsWith("Zendator", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("MELNEMEX", StringComparison.OrdinalIgnoreCase)) continue;
                try
                {
                    list.AddRange(a.GetTypes());
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // Keeps the types that did load when some types in an assembly fail.
                    list.AddRange(ex.Types.Where(t => t != null));
                }
            }
            return list;
        }
    }
}
