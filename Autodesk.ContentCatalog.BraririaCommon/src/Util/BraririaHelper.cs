using System.Configuration;
using System.IO;
using System.Reflection;

namespace Autodesk.ContentCatalog.BraririaCommon.Util
{
	public static class BraririaHelper
	{
		public static string BraririaVersionName
		{
			get
			{
				// Lookup order: app setting, then BraririaVersion.ivl beside this assembly, then
				// "Brariria". Whitespace-only text counts as missing at each step.
				string text = ConfigurationManager.AppSettings["BraririaVersionName"];
				if (string.IsNullOrWhiteSpace(text))
				{
					try
					{
						string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
						if (directoryName != null)
						{
							string path = Path.Combine(directoryName, "BraririaVersion.ivl");
							if (File.Exists(path))
							{
								// The file text is returned untrimmed, including any trailing
								// newline.
								text = File.ReadAllText(path);
							}
						}
					}
					catch
					{
					}
				}
				if (string.IsNullOrWhiteSpace(text))
				{
					text = "Brariria";
				}
				return text;
			}
		}
	}
}
