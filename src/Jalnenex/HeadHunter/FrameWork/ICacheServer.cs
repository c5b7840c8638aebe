/*
 * Contract for a cache kept as one hash of string keys and values: read one entry or all of them,
 * test for a key, set an entry with an optional end time or a lifetime in seconds, and remove an
 * entry.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 缓存服务器接口，以一个哈希表保存缓存项
    /// </summary>
    public interface ICacheServer
    {
        string GetHash(string keyValue);

        Dictionary<string, string> GetAllHash();

        bool HashContainsEntry(string keyValue);

        bool SetHash(string key, string value);

        bool SetHash(string key, string value, DateTime endTime);

        bool SetHash(string key, string value, int cacheDurationInSeconds);

        bool RemoveHash(string key);

        DateTime GetSmallCardEndTime();
    }
}
