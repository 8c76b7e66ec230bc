/*
 * Dialog for a stage display cue. The constructor stores the cue in a field and checks one of
 * three radio buttons based on the cue's action type. Layouts lists the layout names from the
 * shared stage display document. The done button closes the window with a true dialog result.
 */
using System.Collections.ObjectModel;
using System.Windows;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;

namespace ProPresenter.UI.SlideEditor.Slide
{
  public partial class RVStageDisplayCueEditor
  {
    #region Member(s)

    private RVStageDisplayCue _cue;
    private int _selectedLayoutIndex;

    #endregion Member(s)

    #region Property(s)

    public int SelectedLayoutIndex
    {
      get { return _selectedLayoutIndex; }
      set
      {
        _selectedLayoutIndex = value;
      }
    }

    public ObservableCollection<string> Layouts
    {
      get
      {
        // A new list is built on every read, with names in template order; it is empty when no
        // stage display document instance exists.
        var layouts = new ObservableCollection<string>();
        var doc = RVStageDisplayDocument.GetInstance();
        if (doc != null)
        {
          foreach (var layoutTemplate in doc.LayoutTemplates)
          {
            layouts.Add(layoutTemplate.LayoutName);
          }
        }

        return layouts;
      }
    }
    public RVStageDisplayCue Cue
    {
      get { return _cue; }
      set { _cue = value; }
    }

    #endregion Property(s)

    #region Constructor(s)

    public RVStageDisplayCueEditor(RVStageDisplayCue cue)
    {
      _cue = cue;
      // This must run before the switch, because the radio button fields are only assigned during
      // InitializeComponent.
      InitializeComponent();
      switch (cue.ActionType)
      {
        case RVCueAction.RVSuppressSlideOnOutput:
          this.SuppressSlideOnOutputRadioButton.IsChecked = true;
          break;
        case RVCueAction.RVEnableSlideOnOutput:
          this.EnableSlideOnOutputRadioButton.IsChecked = true;
          break;
        // Any action other than suppress or enable falls back to the change layout option.
        default:
          this.ChangeLayoutRadioButton.IsChecked = true;
          break;
      }
    }
    #endregion Constructor(s)

    private void StageDisplayCueEditorDone_Click(object sender, RoutedEventArgs e)
    {
      // A true result lets the code that called ShowDialog tell a confirmed edit from a window
      // that was closed without it.
      DialogResult = true;
      Close();
    }
  }
}
