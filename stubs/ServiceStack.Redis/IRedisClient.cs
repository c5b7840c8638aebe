// Stand-in for ServiceStack.Redis's IRedisClient, which no registry here serves: only the members
// that RedisHelper and RedisGalronorHelper call. RedisClient does the work over StackExchange.Redis.
using System;
using System.Collections.Generic;

namespace ServiceStack.Redis
{
    /// <summary>
    /// A Redis connection with the hash, key and list commands the Redis helpers use.
    /// </summary>
    public interface IRedisClient : IDisposable
    {
        bool HashContainsEntry(string hashId, string key);

        string GetValueFromHash(string hashId, string key);

        Dictionary<string, string> GetAllEntriesFromHash(string hashId);

        bool RemoveEntryFromHash(string hashId, string key);

        /// <summary>
        /// True when the field was new, false when an existing field was overwritten.
        /// </summary>
        bool SetEntryInHash(string hashId, string key, string value);

        /// <summary>
        /// Expires the whole key at the given time.
        /// </summary>
        bool ExpireEntryAt(string key, DateTime expireAt);

        bool ContainsKey(string key);

        string GetValue(string key);

        /// <summary>
        /// Stores the value, a null one included, so the key exists until it expires.
        /// </summary>
        bool Set<T>(string key, T value, TimeSpan expiresIn);

        void EnqueueItemOnList(string listId, string value);

        /// <summary>
        /// First in, first out; null when the list is empty.
        /// </summary>
        string DequeueItemFromList(string listId);
    }
}
