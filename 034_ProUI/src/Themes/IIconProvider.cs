using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Themes;

/// <summary>
/// 图标提供者接口
/// </summary>
public interface IIconProvider
{
    /// <summary>
    /// 根据给定的资源键返回使用时应使用的 <see cref="ImageSource"/>。
    /// </summary>
    ImageSource GetIcon(ComponentResourceKey key);
}
