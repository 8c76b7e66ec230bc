/*
 * Exposes a string constant and a read-only list of string key/value pairs.
 */
using System.Collections.Generic;

namespace Pro.Reporting;

public static class Licenses
{
	public const string ProPresenterLicense = "";
	
	public static readonly IReadOnlyList<KeyValuePair<string, string>> All =
	[
	];
}
