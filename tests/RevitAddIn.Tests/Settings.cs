using System;
using Microsoft.Win32;
using Xunit;

// The tests change the machine's settings (registry) and the add-in's template folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RevitAddIn.Tests
{
    /// <summary>
    /// Sets a value of the current user's settings, where the add-in reads it, and puts the old
    /// value back when disposed.
    /// </summary>
    internal sealed class Setting : IDisposable
    {
        public const string ContentCatalog = "SOFTWARE\\Autodesk\\Content Catalog\\";
        public const string Brariria = "SOFTWARE\\BrineRen\\BRARIRIA\\";

        private readonly string _subKey;
        private readonly string _name;
        private readonly object _old;

        static Setting()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        public Setting(string subKey, string name, string value)
        {
            _subKey = subKey;
            _name = name;
            using (var key = Open())
            {
                _old = key.GetValue(name);
                key.SetValue(name, value);
            }
        }

        public void Dispose()
        {
            using (var key = Open())
            {
                if (_old == null)
                {
                    key.DeleteValue(_name, false);
                }
                else
                {
                    key.SetValue(_name, _old);
                }
            }
        }

        private RegistryKey Open() =>
            RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).CreateSubKey(_subKey);
    }
}
