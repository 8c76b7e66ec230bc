/*
 * Holds a license string constant and a read-only list of key/value license pairs.
 */
namespace Pro.Entity;

using System.Collections.Generic;

public static class Licenses
{
  public const string ProPresenterLicense = "";
  public static readonly IReadOnlyList<KeyValuePair<string, string>> All = [];
}
