/*
 * Wraps a ServiceStack Redis client around one hash key. It offers field reads and writes,
 * expiring writes, key checks and string reads, and a list used as a message queue. The
 * constructor opens the client, and most methods dispose it before returning, so each instance
 * serves one such call. HashContainsEntry and SetHash with a DateTime leave the client open, so
 * they can come before another call on the same instance. An expiry set through SetHash applies to
 * the whole hash key, so it covers every field and not just the one written.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using ServiceStack.Redis;
namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// Like RedisHelper, but an optional database index can be chosen. The configured host, port
    /// and password are static; the four-argument constructor connects to its own server and
    /// leaves them as they are.
    /// </summary>
    public class RedisGalronorHelper : ICacheServer
    {
        private static string _host = ConfigurationManager.AppSettings["RedisGalronorUrl"];
        private static string _password = ConfigurationManager.AppSettings["RedisGalronorAuth"];

        /// <summary>
        /// If RedisGalronorPort is missing, the fallback is Redis's own port, 6379.
        /// </summary>
        private static int _port =
            string.IsNullOrEmpty(ConfigurationManager.AppSettings["RedisGalronorPort"])
                ? 6379
                : Convert.ToInt32(ConfigurationManager.AppSettings["RedisGalronorPort"]);

        /// <summary>
        /// Name of the Redis hash that the hash methods use. ContainsKey, GetString, SetValue and
        /// the queue methods use the key or list name passed to them instead.
        /// </summary>
        private string _keyname = "";
        private IRedisClient _client;

        public RedisGalronorHelper(string host, int port, string password, string keyName)
        {
            _keyname = keyName;

            if (String.IsNullOrEmpty(password))
                _client = new RedisClient(host, port);
            else
                _client = new RedisClient(host, port, password);
        }

        /// <summary>
        /// Uses the static configuration and selects database db, which defaults to 0. A missing
        /// password is passed to the client as null.
        /// </summary>
        public RedisGalronorHelper(string keyName, long db = 0)
        {
            _keyname = keyName;

            if (String.IsNullOrEmpty(_password))
                _client = new RedisClient(_host, _port, null, db);
            else
                _client = new RedisClient(_host, _port, _password, db);
        }

        /// <summary>
        /// Returns an empty string when the field is absent. This costs a second round trip for the
        /// existence check.
        /// </summary>
        public string GetHash(string keyValue)
        {
            string res = "";
            if (_client.HashContainsEntry(_keyname, keyValue))
            {
                res = _client.GetValueFromHash(_keyname, keyValue);
            }
            _client.Dispose();
            return res;
        }

        public Dictionary<string, string> GetAllHash()
        {
            Dictionary<string, string> allHash = _client.GetAllEntriesFromHash(_keyname);
            _client.Dispose();
            return allHash;
        }

        public bool HashContainsEntry(string keyValue)
        {
            return _client.HashContainsEntry(_keyname, keyValue);
        }

        public bool SetHash(string key, string value)
        {
            // Removing the field before setting it means the field is absent when SetEntryInHash
            // runs, so the returned flag refers to a newly created field.
            if (_client.HashContainsEntry(_keyname, key))
            {
                //如果已经存在则删除
                _client.RemoveEntryFromHash(_keyname, key);
            }
            bool res = _client.SetEntryInHash(_keyname, key, value);
            _client.Dispose();
            return res;
        }


        public bool ContainsKey(string key)
        {
            bool exists = _client.ContainsKey(key);
            _client.Dispose();
            return exists;
        }

        public string GetString(string key)
        {
            string value= _client.GetValue(key);
            _client.Dispose();
            return value;
        }

        public bool SetValue(string key)
        {
            var expiresIn = TimeSpan.FromSeconds(180);
            // Stores the key with a 180-second expiry, after which Redis deletes it.
            bool set = _client.Set<string>(key, null, expiresIn);
            _client.Dispose();
            return set;
        }

        /// <summary>
        /// 移除
        /// </summary>
        public bool RemoveHash(string key)
        {
            bool removed = false;
            if (_client.HashContainsEntry(_keyname, key))
            {
                //如果已经存在则删除
                removed = _client.RemoveEntryFromHash(_keyname, key);
            }
            _client.Dispose();
            return removed;
        }

        public bool SetHash(string key, string value, DateTime endTime)
        {
            if (_client.HashContainsEntry(_keyname, key))
            {
                _client.RemoveEntryFromHash(_keyname, key);
            }
            bool res = _client.SetEntryInHash(_keyname, key, value);
            // Sets the expiry of the whole hash to endTime, replacing any expiry that an earlier
            // write to the same hash set.
            _client.ExpireEntryAt(_keyname, endTime);
            return res;
        }

        public bool SetHash(string key, string value, int cacheDurationInSeconds)
        {
            if (_client.HashContainsEntry(_keyname, key))
            {
                _client.RemoveEntryFromHash(_keyname, key);
            }
            bool res = _client.SetEntryInHash(_keyname, key, value);
            _client.ExpireEntryAt(_keyname, DateTime.Now.AddSeconds(cacheDurationInSeconds));

            _client.Dispose();
            return res;
        }
        /// <summary>
        /// 加入消息队列
        /// </summary>
        public void EnqueueMessage(string message, string _enqueueName)
        {
            try
            {
                // If the push throws, the exception is swallowed and Dispose is skipped, so the
                // caller gets no sign of failure.
                _client.EnqueueItemOnList(_enqueueName, message);
                _client.Dispose();
            }
            catch (Exception)
            {

            }
        }

        public string DequeueMessage(string _enqueueName)
        {
            string res = _client.DequeueItemFromList(_enqueueName);
            _client.Dispose();
            return res;
        }
        /// <summary>
        /// 得到答案的有效时间
        /// </summary>
        public DateTime GetSmallCardEndTime()
        {
            DateTime endTime = DateTime.Now;

            endTime = endTime.AddDays(1);

            // Returns a time 27 hours after the current local time; for example, 09:00 one day
            // gives 12:00 the next. The Redis client is not used.
            return endTime.AddHours(3);
        }
    }
}
