// Stand-in for ServiceStack.Redis's RedisClient, which no registry here serves. It hands each
// command on to StackExchange.Redis against a real redis-server.
using System;
using System.Collections.Generic;
using System.Linq;
using StackExchange.Redis;

namespace ServiceStack.Redis
{
    /// <summary>
    /// One connection to one Redis database.
    /// </summary>
    public class RedisClient : IRedisClient
    {
        private readonly ConnectionMultiplexer _connection;
        private readonly IDatabase _database;

        public RedisClient(string host, int port)
            : this(host, port, null, 0)
        {
        }

        public RedisClient(string host, int port, string password)
            : this(host, port, password, 0)
        {
        }

        /// <summary>
        /// An empty password means none; db picks the database.
        /// </summary>
        public RedisClient(string host, int port, string password, long db)
        {
            var options = new ConfigurationOptions
            {
                Password = string.IsNullOrEmpty(password) ? null : password,
                DefaultDatabase = (int)db
            };
            options.EndPoints.Add(host, port);
            _connection = ConnectionMultiplexer.Connect(options);
            _database = _connection.GetDatabase();
        }

        public bool HashContainsEntry(string hashId, string key)
        {
            return _database.HashExists(hashId, key);
        }

        public string GetValueFromHash(string hashId, string key)
        {
            return _database.HashGet(hashId, key);
        }

        public Dictionary<string, string> GetAllEntriesFromHash(string hashId)
        {
            return _database.HashGetAll(hashId).ToDictionary(e => (string)e.Name, e => (string)e.Value);
        }

        public bool RemoveEntryFromHash(string hashId, string key)
        {
            return _database.HashDelete(hashId, key);
        }

        public bool SetEntryInHash(string hashId, string key, string value)
        {
            return _database.HashSet(hashId, key, value);
        }

        public bool ExpireEntryAt(string key, DateTime expireAt)
        {
            return _database.KeyExpire(key, expireAt);
        }

        public bool ContainsKey(string key)
        {
            return _database.KeyExists(key);
        }

        public string GetValue(string key)
        {
            return _database.StringGet(key);
        }

        public bool Set<T>(string key, T value, TimeSpan expiresIn)
        {
            // Redis deletes a key set to nothing, so a null value is kept as an empty string.
            return _database.StringSet(key, Convert.ToString(value), expiresIn);
        }

        public void EnqueueItemOnList(string listId, string value)
        {
            _database.ListLeftPush(listId, value);
        }

        public string DequeueItemFromList(string listId)
        {
            return _database.ListRightPop(listId);
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
