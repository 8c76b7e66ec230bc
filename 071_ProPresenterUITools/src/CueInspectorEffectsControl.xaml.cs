/*
 * Code-behind for an effects inspector whose reset buttons put every option of one effect back to
 * that option's default value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.Common;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Tools
{
  /// <summary>
  /// Interaction logic for CueInspectorEffectsControl.xaml
  /// </summary>
  public partial class CueInspectorEffectsControl : UserControl
  {

    public CueInspectorEffectsControl()
    {
      InitializeComponent();
    }



    private void EffectResetButton_Click(object sender, RoutedEventArgs e)
    {
      Button resetButton = sender as Button;
      // The effect comes from the clicked button's CommandParameter, so each reset button must be
      // given its EffectItem there.
      EffectItem effect = resetButton.CommandParameter as EffectItem;
      // Each option's Value is overwritten with its DefaultValue, so options already at their
      // default are simply reassigned.
      foreach (var item in effect.EffectOptions)
        item.Value = item.DefaultValue;
    }

  }
}
