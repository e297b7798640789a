/*
 * Reads Content Catalog settings from the registry and turns them into the environment and API
 * base URL the SDK clients use. Values are looked up by name under one fixed subkey, and any
 * registry failure becomes an empty string.
 */
using Microsoft.Win32;

namespace Autodesk.ContentCatalog.BraririaCommon.ContentCatalog
{
	public static class ContentCatalogConfig
	{
		private const string CCRegistrySubkeyFormat = "SOFTWARE\\Autodesk\\Content Catalog\\";

		public static string GetApiBaseUrl()
		{
			// A set ApiBaseUrl value points the client at that address instead (e.g. a server on
			// this machine for runs and tests).
			string apiBaseUrl = GetRegistryValue("ApiBaseUrl");
			if (!string.IsNullOrEmpty(apiBaseUrl))
			{
				return apiBaseUrl;
			}
			// Without an override, the environment picks one of three fixed base URLs, and
			// Production is the fallback.
			switch (GetEnvironment())
			{
			case ContentCatalogEnvironment.QA:
				return "https://developer-stg.api.autodesk.com/content-catalog-qa/";
			case ContentCatalogEnvironment.Staging:
				return "https://developer-stg.api.autodesk.com/content-catalog/";
			default:
				return "https://developer.api.autodesk.com/content-catalog/";
			}
		}

		public static ContentCatalogEnvironment GetEnvironment()
		{
			string registryValue = GetRegistryValue("Environment");
			// Matching ignores case, so "stg" and "Stg" both give Staging. An empty value or any
			// unknown text, such as "dev", gives Production.
			switch (string.IsNullOrEmpty(registryValue) ? "PRD" : registryValue.ToUpperInvariant())
			{
			case "QA":
				return ContentCatalogEnvironment.QA;
			case "STG":
				return ContentCatalogEnvironment.Staging;
			case "PRD":
				return ContentCatalogEnvironment.Production;
			default:
				return ContentCatalogEnvironment.Production;
			}
		}

		/// <summary>
		/// Any exception from the registry, such as a denied key creation, is swallowed and gives
		/// an empty string.
		/// </summary>
		public static string GetRegistryValue(string key)
		{
			try
			{
				return ReadRegistryValue(key, "", CCRegistrySubkeyFormat);
			}
			catch
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// Searches HKCU and then HKLM, both in the 32-bit view, and returns the first value that
		/// is not null. If neither has the value, it creates the subkey under HKCU, writes
		/// defaultValue there and returns it, so this read has a side effect.
		/// </summary>
		private static string ReadRegistryValue(string key, string defaultValue, string subKey)
		{
			RegistryKey registryKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
			registryKey = registryKey.OpenSubKey(subKey);
			if (registryKey != null)
			{
				object value = registryKey.GetValue(key);
				if (value != null)
				{
					return value.ToString();
				}
			}
			registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
			registryKey = registryKey.OpenSubKey(subKey);
			if (registryKey != null)
			{
				object value2 = registryKey.GetValue(key);
				if (value2 != null)
				{
					return value2.ToString();
				}
			}
			registryKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
			registryKey = registryKey.CreateSubKey(subKey);
			registryKey?.SetValue(key, defaultValue);
			return defaultValue;
		}
	}
}
