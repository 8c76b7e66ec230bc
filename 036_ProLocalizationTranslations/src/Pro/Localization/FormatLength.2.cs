namespace Pro.Localization;

/// <summary>
/// 格式化长度
/// </summary>
public enum FormatLength
{
    /// <summary>
    /// None
    /// </summary>
    None,
    /// <summary>
    /// 短格式
    /// </summary>
    Short,
    /// <summary>
    /// 中格式
    /// </summary>
    Medium,
    /// <summary>
    /// 长格式
    /// </summary>
    Long,
    /// <summary>
    /// 完整格式
    /// </summary>
    Full,
}
