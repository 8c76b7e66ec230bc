/*
 * Shared settings page margin: 30 on left and right, 20 on top and bottom.
 */
using System.Windows;

namespace ProPresenter.UI.Settings;

public static class PageConstants
{
    public static readonly Thickness PAGE_MARGIN = new (left: 30, top: 20, right: 30, bottom: 20);
}
