using System;
using System.IO;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    /// <summary>
    /// Test helper: runs a callback in a new AppDomain whose config names the Redis hosts but no
    /// ports, with the domain data "key" set to the given key.
    /// </summary>
    internal static class PortlessConfig
    {
        public static void Run(string key, CrossAppDomainDelegate callback)
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings>"
                + "<add key=\"RedisUrl\" value=\"127.0.0.1\" /><add key=\"RedisGalronorUrl\" value=\"127.0.0.1\" />"
                + "</appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("portless", null, setup);
            try
            {
                domain.SetData("key", key);
                domain.DoCallBack(callback);
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }
    }
}
