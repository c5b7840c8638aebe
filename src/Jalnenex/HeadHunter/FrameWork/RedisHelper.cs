/*
 * Implements ICacheServer over one Redis hash named at construction. It uses the configured server
 * unless a host, port and password are passed in. Writes replace a field by removing it and adding
 * it again, and the timed variants set an expiry that covers the entire hash. GetHash and every
 * SetHash overload dispose the client before returning. GetAllHash, HashContainsEntry and
 * RemoveHash leave it open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using ServiceStack.Redis;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 基于Redis的缓存服务器实现。
    /// </summary>
    public class RedisHelper : ICacheServer
    {
        /// <summary>
        /// The configured server, shared by every key-only instance. The four-argument constructor
        /// connects to its own server and leaves these as they are.
        /// </summary>
        private static string _host = ConfigurationManager.AppSettings["RedisUrl"];
        private static string _password = ConfigurationManager.AppSettings["RedisAuth"];

        /// <summary>
        /// If RedisPort is missing, the fallback is Redis's own port, 6379.
        /// </summary>
        private static int _port = string.IsNullOrEmpty(ConfigurationManager.AppSettings["RedisPort"]) ? 6379 : Convert.ToInt32(ConfigurationManager.AppSettings["RedisPort"]);

        private string _keyname = "";
        
        /// <summary>
        /// Each instance has its own client.
        /// </summary>
        private IRedisClient _client;

        /// <summary>
        /// Connects to the given server instead of the configured one. A null or empty password
        /// connects without authentication.
        /// </summary>
        public RedisHelper(string host, int port, string password, string keyName)
        {
            _keyname = keyName;

            if (String.IsNullOrEmpty(password))
                _client = new RedisClient(host, port);
            else
                _client = new RedisClient(host, port, password);
        }

        public RedisHelper( string keyName)
        {
            _keyname = keyName;

            if (String.IsNullOrEmpty(_password))
                _client = new RedisClient(_host, _port);
            else
                _client = new RedisClient(_host, _port, _password);
        }
        public string GetHash(string keyValue)
        {
            var res = "";
           
            // Checking first means a missing field gives an empty string, whatever
            // GetValueFromHash would return for it.
            if (_client.HashContainsEntry(_keyname, keyValue))
            {
                res = _client.GetValueFromHash(_keyname, keyValue);
            }
            _client.Dispose();
            return res;
        }

        /// <summary>
        /// Reads every field in one call and does not dispose the client, so another method can
        /// follow on the same instance.
        /// </summary>
        public Dictionary<string, string> GetAllHash()
        {
            return _client.GetAllEntriesFromHash(_keyname);
        }

        public bool HashContainsEntry(string keyValue)
        {
            return _client.HashContainsEntry(_keyname, keyValue);
        }

        public bool SetHash(string key, string value)
        {
            if (_client.HashContainsEntry(_keyname, key))
            {
                //如果已经存在则删除
                _client.RemoveEntryFromHash(_keyname, key);
            }
            var res = _client.SetEntryInHash(_keyname, key, value);
            _client.Dispose();
            return res;
        }

        /// <summary>
        /// 移除
        /// </summary>
        public bool RemoveHash(string key)
        {
            // Returns false both when the field was not there and when the removal reports
            // failure. The client stays open afterwards.
            bool removed = false;
            if (_client.HashContainsEntry(_keyname, key))
            {
                //如果已经存在则删除
                removed = _client.RemoveEntryFromHash(_keyname, key);
                
            }

            return removed;
        }

        public bool SetHash(string key, string value, DateTime endTime)
        {
            if (_client.HashContainsEntry(_keyname, key))
            {
                _client.RemoveEntryFromHash(_keyname, key);
            }
            
            var res = _client.SetEntryInHash(_keyname, key, value);
            // The expiry applies to the hash key, so every field in it is removed together at
            // endTime.
            _client.ExpireEntryAt(_keyname, endTime);
            _client.Dispose();
            return res;
        }

        public bool SetHash(string key, string value, int cacheDurationInSeconds)
        {
            if (_client.HashContainsEntry(_keyname, key))
            {
                _client.RemoveEntryFromHash(_keyname, key);
            }
            
            var res = _client.SetEntryInHash(_keyname, key, value);
            // The duration counts from the local clock now. For 60, the hash expires one minute
            // after this call, including any fields written earlier.
            _client.ExpireEntryAt(_keyname, DateTime.Now.AddSeconds(cacheDurationInSeconds));
            _client.Dispose();
            return res;
        }

        /// <summary>
        /// 得到答案的有效时间
        /// </summary>
        public DateTime GetSmallCardEndTime()
        {
            // Now plus one day and three hours, so 22:00 gives 01:00 two days later.
            DateTime endTime = DateTime.Now;

            endTime = endTime.AddDays(1);

            return endTime.AddHours(3);
        }
    }
}
