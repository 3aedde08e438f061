/*
 * Lazily creates and caches one instance of each business class T. Every closed type BLLFactory<T>
 * has its own fields, and the double null check around the lock keeps concurrent first calls from
 * creating two instances.
 */
namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 业务类单例工厂：每个业务类只创建一个实例
    /// </summary>
    public static class BLLFactory<T> where T : class, new()
    {
        private static readonly object syncRoot = new object();
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null) instance = new T();
                    }
                }
                return instance;
            }
        }
    }
}
