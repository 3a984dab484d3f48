/*
 * Turns enum type T into a single shared list of name/value pairs for binding to a combo box.
 * BindTyps returns that same list to every caller, and ToString returns the name, so a bound
 * control displays it.
 */
using System;
using System.Collections.Generic;

namespace MiviTra.House.Model
{
    [Serializable]
    public class BindComboxEnumType<T>
    {
        static readonly List<BindComboxEnumType<T>> bindTyps = new List<BindComboxEnumType<T>>();

        /// <summary>
        /// 绑定名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 绑定类型
        /// </summary>
        public T Type { get; set; }

        /// <summary>
        /// Runs once for each closed type T, on first use. T must be an enum; otherwise
        /// Enum.GetNames throws and the type cannot initialize. Two names that share one value give
        /// two entries with equal Type.
        /// </summary>
        static BindComboxEnumType()
        {
            foreach (var item in Enum.GetNames(typeof(T)))
            {
                bindTyps.Add(new BindComboxEnumType<T>()
                {
                    Name = item,
                    Type = (T)Enum.Parse(typeof(T), item)
                });
            }
        }

        /// <summary>
        /// 枚举名称到绑定对象的列表
        /// </summary>
        public static List<BindComboxEnumType<T>> BindTyps => bindTyps;

        public override string ToString()
        {
            return Name.ToString();
        }
    }
}
