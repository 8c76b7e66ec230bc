namespace Pro.Text;

/// <summary>
/// How a list marker is separated from the paragraph text that follows it.
/// </summary>
public enum FollowType
{
    /// <summary>
    /// Nothing.
    /// </summary>
	Nothing,
    /// <summary>
    /// Space character.
    /// </summary>
	Space,
    /// <summary>
    /// Tab character.
    /// </summary>
	Tab
}
