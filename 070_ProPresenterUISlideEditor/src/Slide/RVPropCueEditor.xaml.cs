/*
 * Dialog for editing a prop cue. The cue given to the constructor becomes the window's data
 * context, SlideChoices lists display names taken from the shared prop presentation, and the done
 * button closes the window with a true dialog result.
 */
using System.Collections.ObjectModel;
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;

namespace ProPresenter.UI.SlideEditor.Slide
{
  public partial class RVPropCueEditor
  {
    #region Properties

    public ObservableCollection<string> SlideChoices
    {
      get
      {
        // A new collection is built on every read; it stays empty when no prop presentation
        // instance exists.
        var slideChoices = new ObservableCollection<string>();
        var propPresentation = RVPropPresentation.GetInstance();
        if (propPresentation != null)
        {
          var index = 0;
          foreach (var item in propPresentation.Props)
          {
            // A prop without a usable label gets a one-based placeholder, so the third prop (index
            // 2) shows as "Prop#3".
            if (item.Label != null && !string.IsNullOrEmpty(item.Label.Label))
              slideChoices.Add(item.Label.Label);
            else
              slideChoices.Add("Prop#" + (index + 1).ToString());

            index++;
          }
        }

        return slideChoices;
      }
    }

    public RVPropCue Cue { get { return this.DataContext as RVPropCue; } }
    #endregion Properties
    #region Constructor
    public RVPropCueEditor(RVPropCue cue)
    {
      this.DataContext = cue;
      this.InitializeComponent();
    }
    #endregion
    #region Button Handling

    private void PropCueEditorDone_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
      Close();
    }

    #endregion Button Handling
  }
}
