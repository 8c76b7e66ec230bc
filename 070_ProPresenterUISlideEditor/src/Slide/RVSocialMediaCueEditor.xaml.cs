/*
 * Dialog for a social media cue: the constructor makes the cue the data context, and the button
 * closes the window with a true dialog result.
 */
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;

namespace ProPresenter.UI.SlideEditor.Slide
{
  public partial class RVSocialMediaCueEditor
  {
    #region Properties
    #endregion Properties
    #region Constructor

    public RVSocialMediaCueEditor(RVSocialMediaCue cue)
    {
      DataContext = cue;
      InitializeComponent();
    }

    #endregion
    #region Button Handling

    private void Button_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
      Close();
    }

    #endregion Button Handling
  }
}
