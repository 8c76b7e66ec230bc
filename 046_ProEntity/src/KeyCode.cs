namespace Pro.Entity;

/// <summary>
/// The key of a hot key. It is stored as its number; no code here names a key.
/// </summary>
public enum KeyCode
{
}
