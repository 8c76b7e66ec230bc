using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Pro.Common.Logging;

namespace Pro.Interprocess
{
	public class UriHandler
	{
		/// <summary>
		/// Lazy first group, so the link splits at its first colon: "app:a:b" gives scheme "app"
		/// and argument "a:b".
		/// </summary>
		private readonly Regex UriParser = new Regex("(.+?):(.+)", RegexOptions.Compiled);
		private Dictionary<string, Action<string>> _uriHandlers = new Dictionary<string, Action<string>>();

		public void RegisterUriScheme(string scheme, Action<string> handler, bool setIcon = true)
		{
			var appPath = System.Reflection.Assembly.GetEntryAssembly().Location;
			var regPath = $"SOFTWARE\\Classes\\{scheme}";
			var command = $@"shell\open\command";

			try
			{
				// Added before the registry writes. A duplicate scheme throws here and is only
				// logged, leaving the registry untouched. A registry failure still leaves the
				// handler in place.
				_uriHandlers.Add(scheme, handler);
				using (var baseKey = Registry.CurrentUser.CreateSubKey(regPath))
				{
					baseKey.SetValue("URL Protocol", "");
					if (setIcon)
						using (var iconKey = baseKey.CreateSubKey("DefaultIcon"))
							iconKey.SetValue("", $"{appPath},1");

					// "%1" is quoted so a link containing spaces arrives as one argument.
					using (var commandKey = baseKey.CreateSubKey(command))
						commandKey.SetValue("", $"\"{appPath}\" \"%1\"");
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				Log.Warning($"Fail to register uri scheme: {scheme}");
			}
		}

		public bool ParseUri(string uriParameter)
		{
			// Unescaped before matching; only the first colon separates scheme from argument.
			var match = UriParser.Match(Uri.UnescapeDataString(uriParameter));
			if (match.Success && _uriHandlers.TryGetValue(match.Groups[1].Value, out var handler))
			{
				handler(match.Groups[2].Value);
				return true;
			}

			return false;
		}
	}
}
