namespace Pro.Localization.SourceGenerator.Attributes;

/// <summary>
/// 标记生成格式化模板
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
internal class GenerateFormatDataAttribute : Attribute
{
    /// <summary>
    /// 初始化以<see cref="FormatDataFileName"/>标记生成日期格式化模板
    /// </summary>
    /// <param name="formatDataFileName"><inheritdoc cref="FormatDataFileName" path="/summary"/></param>
    public GenerateFormatDataAttribute(string formatDataFileName) => FormatDataFileName = formatDataFileName;
    /// <summary>
    /// 日期格式化模板定义文件名称
    /// </summary>
    public string FormatDataFileName { get; }
}
