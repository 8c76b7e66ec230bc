using System.Collections.Immutable;
namespace Pro.Localization;

/// <summary>
/// 语言
/// </summary>
internal sealed class Language : FormatSet
{
    /// <summary>
    /// 区域
    /// </summary>
    public ImmutableDictionary<string, FormatSet> Regions { get; }

    /// <summary>
    /// 初始化语言
    /// </summary>
    /// <param name="date">日期格式</param>
    /// <param name="time">时间格式</param>
    /// <param name="combine">组合格式</param>
    /// <param name="regions">区域</param>
    public Language(FormatData date, FormatData time, FormatData combine, ImmutableDictionary<string, FormatSet> regions) : base(date, time, combine) => Regions = regions;
}
