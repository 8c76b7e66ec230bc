/*
 * Defines two build tab values, In and Out, each marked with a ContentTag string, BUILDIN or
 * BUILDOUT respectively.
 */
using Pro.Localization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public enum BuildTab
    {
        [ContentTag("BUILDIN")]
        In,
        [ContentTag("BUILDOUT")]
        Out
    }
}
