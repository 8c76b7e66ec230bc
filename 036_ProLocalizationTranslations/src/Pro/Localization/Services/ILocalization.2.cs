using System.Globalization;
namespace Pro.Localization.Services;

/// <summary>
/// 获取本地化字符串
/// </summary>
public interface ILocalization
{
    /// <summary>
    /// 当前区域性
    /// </summary>
    CultureInfo LoadedCulture { get; }
    /// <summary>
    /// 获取当前区域性的本地化字符串
    /// </summary>
    /// <param name="key">格式化字符串的键名称</param>
    /// <param name="parameters">格式化字符串主体(即value)可能含有的元素</param>
    /// <returns>已经格式化的字符串主体(即value的内容)</returns>
    string Get(string key, params object[] parameters);
    /// <summary>
    /// 获取格式化字符串
    /// </summary>
    string Get<E>(string key, params E[] parameters) where E : Enum;
    /// <summary>
    /// 获取本地化的<see cref="Enum"/>字符串
    /// </summary>
    /// <remarks>
    /// key格式："Enum.typetry.value.key"
    /// 例如:FormatEnum.FormatEnumKind.Month.StandAloneAbbreviated，其中StandAloneAbbreviated为独立省略格式
    /// </remarks>
    string Get<E>(E enumValue) where E : Enum;
}
