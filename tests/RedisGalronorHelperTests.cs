/*
 * Checks RedisGalronorHelper against a running Redis: hash values in a chosen database, flag keys,
 * a FIFO queue, and hash expiry at a given time. It also checks a helper built for another server
 * and a write from a second AppDomain whose config has no ports.
 */
using System;
using System.Threading;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    /// <summary>
    /// Against the redis-server that .ci/run starts; each call takes a new helper.
    /// </summary>
    public class RedisGalronorHelperTests
    {
        /// <summary>
        /// xUnit creates a new instance for each fact, so every fact works under its own Guid key.
        /// </summary>
        private readonly string _key = "hh:test:" + Guid.NewGuid();

        [Fact]
        public void Cache_InAChosenDatabase_WithPlainAndFlagKeys()
        {
            // The value lives in database 2. A helper without a database number reads another
            // database and gets an empty string, not null.
            Assert.True(new RedisGalronorHelper(_key, 2).SetHash("name", "张三", 60));
            Assert.Equal("张三", new RedisGalronorHelper(_key, 2).GetHash("name"));
            Assert.Equal("", new RedisGalronorHelper(_key).GetHash("name"));

            Assert.False(new RedisGalronorHelper(_key, 2).ContainsKey(_key + ":flag"));
            Assert.True(new RedisGalronorHelper(_key, 2).SetValue(_key + ":flag"));
            Assert.True(new RedisGalronorHelper(_key, 2).ContainsKey(_key + ":flag"));
            // SetValue with no value stores an empty string. GetString therefore gives empty for
            // the flag but null for a key never set.
            Assert.Equal("", new RedisGalronorHelper(_key, 2).GetString(_key + ":flag"));
            Assert.Null(new RedisGalronorHelper(_key, 2).GetString(_key + ":none"));
        }

        [Fact]
        public void Queue_FirstInFirstOut_NullWhenEmpty()
        {
            new RedisGalronorHelper(_key).EnqueueMessage("a", _key);
            new RedisGalronorHelper(_key).EnqueueMessage("b", _key);

            // Messages come out in the order they were queued, and null once the list is empty.
            Assert.Equal("a", new RedisGalronorHelper(_key).DequeueMessage(_key));
            Assert.Equal("b", new RedisGalronorHelper(_key).DequeueMessage(_key));
            Assert.Null(new RedisGalronorHelper(_key).DequeueMessage(_key));
        }

        [Fact]
        public void Hash_ExpiresAtTheGivenTime()
        {
            // The expiry is an absolute time one second ahead. After 1.5 seconds the entry is
            // gone.
            Assert.True(new RedisGalronorHelper(_key).SetHash("a", "1", DateTime.Now.AddSeconds(1)));
            Assert.True(new RedisGalronorHelper(_key).HashContainsEntry("a"));

            Thread.Sleep(1500);

            Assert.False(new RedisGalronorHelper(_key).HashContainsEntry("a"));
        }

        [Fact]
        public void AHelperForAnotherServer_LeavesTheConfiguredOne()
        {
            using (var other = new SecondRedis())
            {
                Assert.True(new RedisGalronorHelper("127.0.0.1", other.Port, null, _key).SetHash("a", "other"));
                Assert.True(new RedisGalronorHelper(_key).SetHash("a", "configured"));

                Assert.Equal("other", new RedisGalronorHelper("127.0.0.1", other.Port, null, _key).GetHash("a"));
            }
            // After the second server is disposed, the configured one still holds its own value,
            // so the two writes went to different servers.
            Assert.Equal("configured", new RedisGalronorHelper(_key).GetHash("a"));
        }

        [Fact]
        public void WithoutAPortSetting_ReachesRedisOnItsOwnPort()
        {
            // The callback runs in a domain whose config names the host without a port and writes
            // 1 under this key. Reading it back here shows the write reached Redis on its default
            // port.
            PortlessConfig.Run(_key, SetInPortlessDomain);

            Assert.Equal("1", new RedisGalronorHelper(_key).GetHash("a"));
        }

        private static void SetInPortlessDomain()
        {
            // A static method needs no instance carried into the other domain. The key comes from
            // the domain data that PortlessConfig sets.
            new RedisGalronorHelper((string)AppDomain.CurrentDomain.GetData("key")).SetHash("a", "1");
        }
    }
}
