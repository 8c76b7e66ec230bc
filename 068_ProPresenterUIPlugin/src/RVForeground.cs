/*
 * Declares a panel type derived from RVBasePanel that has no members of its own beyond choosing
 * its default WPF style.
 */
using System;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;

namespace ProPresenter.UI.Plugin
{
    public class RVForeground: RVBasePanel
    {
        static RVForeground()
        {
            Type type = typeof(RVForeground);
            // Using its own type as the default style key makes WPF look up a theme style keyed to
            // RVForeground instead of the base panel's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }
    }
}
