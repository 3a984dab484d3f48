using System;
using System.Linq;
using System.Reflection;

namespace MiviTra.Common
{
    /// <summary>
    /// 业务层实例：MiviTra.House.BLL 程序集中实现 T 的类
    /// </summary>
    public static class IOCFactory
    {
        /// <summary>
        /// Loads the assembly on every call and creates a new instance of the first concrete class
        /// assignable to T. Throws when none matches.
        /// </summary>
        public static T GetBLLService<T>()
        {
            Type type = Assembly.Load("MiviTra.House.BLL").GetTypes()
                .First(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            return (T)Activator.CreateInstance(type);
        }
    }
}
