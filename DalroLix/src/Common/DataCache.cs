// Most BLL files name DataCache and ConfigHelper without a using directive.
global using DalroLix.Common;
using System;
using System.Runtime.Caching;

namespace DalroLix.Common
{
    /// <summary>
    /// 缓存相关的操作类: keeps the models of GetModelByCache in the process's MemoryCache.
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// The object kept under CacheKey, or null when there is none or it has expired.
        /// </summary>
        public static object GetCache(string CacheKey)
        {
            return MemoryCache.Default.Get(CacheKey);
        }

        /// <summary>
        /// Keeps objObject under CacheKey until absoluteExpiration, or until it goes unread for
        /// slidingExpiration (TimeSpan.Zero: no sliding expiry).
        /// </summary>
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            MemoryCache.Default.Set(CacheKey, objObject, new CacheItemPolicy { AbsoluteExpiration = absoluteExpiration, SlidingExpiration = slidingExpiration });
        }
    }
}
