/*
 * Runs RedisHelper against a live redis-server: hash fields are set, overwritten, read, removed
 * and expired, and helpers for other keys, another server or a config without a port are checked
 * not to mix up data.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    /// <summary>
    /// Against the redis-server that .ci/run starts. Most calls dispose the client, so each call
    /// takes a new helper, as the helper's callers do.
    /// </summary>
    public class RedisHelperTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own Guid key.
        /// </summary>
        private readonly string _key = "hh:test:" + Guid.NewGuid();

        [Fact]
        public void Hash_SetReadAndRemove()
        {
            Assert.True(new RedisHelper(_key).SetHash("name", "张三"));
            // Writing the same field again overwrites it, so the hash still holds two fields.
            Assert.True(new RedisHelper(_key).SetHash("name", "李四"));
            Assert.True(new RedisHelper(_key).SetHash("age", "30", DateTime.Now.AddMinutes(1)));

            Assert.True(new RedisHelper(_key).HashContainsEntry("name"));
            Assert.Equal("李四", new RedisHelper(_key).GetHash("name"));
            Assert.Equal(new Dictionary<string, string> { { "name", "李四" }, { "age", "30" } }, new RedisHelper(_key).GetAllHash());

            new RedisHelper(_key).RemoveHash("name");
            Assert.False(new RedisHelper(_key).HashContainsEntry("name"));
            // A missing field reads as an empty string.
            Assert.Equal("", new RedisHelper(_key).GetHash("name"));
        }

        [Fact]
        public void Hash_ExpiresWhole()
        {
            new RedisHelper(_key).SetHash("a", "1");
            // The expiry set with b covers the whole key, so a goes too; the sleep waits past it.
            Assert.True(new RedisHelper(_key).SetHash("b", "2", 1));
            Assert.True(new RedisHelper(_key).HashContainsEntry("a"));

            Thread.Sleep(1500);

            Assert.Empty(new RedisHelper(_key).GetAllHash());
        }

        [Fact]
        public void TwoHelpers_KeepTheirOwnHashAndClient()
        {
            var first = new RedisHelper(_key);
            var second = new RedisHelper(_key + ":2");

            Assert.True(first.SetHash("a", "1"));
            Assert.True(second.SetHash("b", "2"));

            // The second helper's write went to its own key, not the first.
            Assert.Equal(new Dictionary<string, string> { { "a", "1" } }, new RedisHelper(_key).GetAllHash());
        }

        [Fact]
        public void AHelperForAnotherServer_LeavesTheConfiguredOne()
        {
            using (var other = new SecondRedis())
            {
                Assert.True(new RedisHelper("127.0.0.1", other.Port, null, _key).SetHash("a", "other"));
                Assert.True(new RedisHelper(_key).SetHash("a", "configured"));

                Assert.Equal("other", new RedisHelper("127.0.0.1", other.Port, null, _key).GetHash("a"));
            }
            // After the second server stops, the configured one still has its own value.
            Assert.Equal("configured", new RedisHelper(_key).GetHash("a"));
        }

        [Fact]
        public void WithoutAPortSetting_ReachesRedisOnItsOwnPort()
        {
            PortlessConfig.Run(_key, SetInPortlessDomain);

            Assert.Equal("1", new RedisHelper(_key).GetHash("a"));
        }

        private static void SetInPortlessDomain()
        {
            // The method is static, so the key comes from the AppDomain's "key" data slot rather
            // than the instance field.
            new RedisHelper((string)AppDomain.CurrentDomain.GetData("key")).SetHash("a", "1");
        }
    }
}
