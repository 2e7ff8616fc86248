/*
 * Gives each T its own lazily built instance: the first read of Instance calls T's parameterless
 * constructor and later reads return that object. Init is a hook that answers true unless a
 * subclass overrides it.
 */
namespace Common.Manager
{
    /// <summary>
    /// 单例基类：Instance在第一次访问时创建，规则数据由Init加载
    /// </summary>
    public class SingletonBase<T> where T : class, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }

        /// <summary>
        /// 初始化，失败返回false
        /// </summary>
        public virtual bool Init()
        {
            return true;
        }
    }
}
