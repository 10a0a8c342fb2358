using System;
using System.Configuration;
using System.Net;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace RankSystem.Tests
{
    static class TestConfig
    {
        /// <summary>
        /// Under the test host there is no entry assembly: Mono then takes the config file of the
        /// assembly that first asks for one, and its settings provider reads none. So ask first from
        /// here, for the test's config (a copy of the program's App.config), and hand the program's
        /// settings over from it.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Load()
        {
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/RankSystem.Properties.Settings");
            GC.KeepAlive(WebRequest.DefaultWebProxy);
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Helper).Assembly
                .GetType("RankSystem.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingElement setting in section.Settings)
            {
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
            }
        }
    }
}
