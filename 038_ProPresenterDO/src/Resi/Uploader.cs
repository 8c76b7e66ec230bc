/*
 * Holds uploader release metadata mapped from JSON: a release version, an API version, and
 * download details for macOS and Windows builds.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.Resi;

public record Uploader(
    [property: JsonPropertyName("version")] System.Version Version,
    [property: JsonPropertyName("apiVersion")] System.Version ApiVersion,
    [property: JsonPropertyName("macos")] PlatformInfo Macos,
    [property: JsonPropertyName("win32")] PlatformInfo Win32
);

/// <summary>
/// Per-platform download URL, MD5 checksum and supported OS range, all kept as plain strings.
/// </summary>
public record PlatformInfo(
    [property: JsonPropertyName("url")] string Url,
    [property: JsonPropertyName("md5checksum")] string Md5checksum,
    [property: JsonPropertyName("minOs")] string MinOs,
    [property: JsonPropertyName("maxOs")] string MaxOs
);
