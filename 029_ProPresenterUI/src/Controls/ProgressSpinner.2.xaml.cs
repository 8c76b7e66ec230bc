/*
 * Progress spinner control with a Message string dependency property that starts as an empty
 * string.
 */
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.UI.Controls
{
   public sealed partial class ProgressSpinner
   {
      [GenerateDependencyProperty<string>(InitialValue = "string.Empty")]
      public partial string Message { get; set; }

      public ProgressSpinner()
      {
         InitializeComponent();
      }
   }
}
