/*
 * Defines a WPF content control whose theme style is found by its own type, not
 * RVContentControl's.
 */
using System.Windows;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;
using System.Windows.Controls;
using Microsoft.Win32;

namespace ProPresenter.UI.SlideEditor
{
    public class RVSlidePresenter : RVContentControl
    {
		#region Static methods

		static RVSlidePresenter()
	    {
		    // Without this override, the inherited default-style key would apply the base class's
		    // template.
		    DefaultStyleKeyProperty.OverrideMetadata(typeof(RVSlidePresenter), new FrameworkPropertyMetadata(typeof(RVSlidePresenter)));
	    }

	    #endregion
    }
}
