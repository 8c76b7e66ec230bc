using System;

namespace Pro.CoreApplication.Document;

/// <summary>
/// Record equality compares the Data array by reference, not by contents, and the array is not
/// copied.
/// </summary>
public record DocumentPatch(Guid DocumentId, byte[] Data);
