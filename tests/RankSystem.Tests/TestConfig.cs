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
            foreach (SettingElement setting in section.Settings)
            {
                Settings[setting.Name] = setting.Value.ValueXml.InnerText;
            }
        }

        /// <summary>
        /// The program's settings (Properties.Settings.Default).
        /// </summary>
        internal static ApplicationSettingsBase Settings
        {
            get
            {
                return (ApplicationSettingsBase)typeof(Helper).Assembly
                    .GetType("RankSystem.Properties.Settings").GetProperty("Default").GetValue(null);
            }
        }

        /// <summary>
        /// Runs body with the program's rank service address set to url, then sets it back.
        /// </summary>
        internal static void WithServiceAt(string url, Action body)
        {
            object address = Settings["RankSystem_RankService_RankService"];
            Settings["RankSystem_RankService_RankService"] = url;
            try { body(); }
            finally { Settings["RankSystem_RankService_RankService"] = address; }
        }

        /// <summary>
        /// An address on this machine where nothing answers.
        /// </summary>
        internal const string Unreachable = "http://127.0.0.1:1/RankService.asmx";
    }
}
