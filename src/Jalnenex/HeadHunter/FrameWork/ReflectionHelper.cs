/*
 * Returns a type's public properties, cached under the type's full name and optionally narrowed to
 * the given names.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 反射工具类
    /// </summary>
    public class ReflectionHelper
    {
        private static ConcurrentDictionary<string, object> dictCache = new ConcurrentDictionary<string, object>();
        public static PropertyInfo[] GetProperties(Type type, string[] columns = null)
        {
            PropertyInfo[] properties = null;
            if (dictCache.ContainsKey(type.FullName))
            {
                properties = dictCache[type.FullName] as PropertyInfo[];
            }
            else
            {
                properties = type.GetProperties();
                // If two threads miss the cache at once, TryAdd keeps the array stored first, and
                // both arrays list the same properties.
                dictCache.TryAdd(type.FullName, properties);
            }
            if (columns == null || columns.Length == 0)
                return properties;
            List<PropertyInfo> list = new List<PropertyInfo>();
            // The result follows the order of columns, and names with no matching property are
            // dropped. A repeated name yields the property again, so {"Id","Nope","Id"} gives two
            // Id entries.
            foreach (var column in columns)
            {
                PropertyInfo property = properties.Where(p => p.Name == column).FirstOrDefault();
                if (property != null)
                {
                    list.Add(property);
                }
            }
            return list.ToArray();
        }
    }
}
