using System.Runtime.CompilerServices;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    /// <summary>
    /// Test helper. Under Mono, once System.Web is loaded, ConfigurationManager stops reading this
    /// test domain's App.config, so the tests that load System.Web let the Redis helpers read their
    /// settings first.
    /// </summary>
    internal static class ConfigurationFirst
    {
        public static void Read()
        {
            RuntimeHelpers.RunClassConstructor(typeof(RedisHelper).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(RedisGalronorHelper).TypeHandle);
        }
    }
}
