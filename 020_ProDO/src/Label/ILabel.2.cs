/*
 * Contract for a label with text and an optional WPF color.
 */
using System.ComponentModel;

namespace Pro.DO.Label
{
  public interface ILabel : INotifyPropertyChanged
  {
    string Text { get; set; }


    System.Windows.Media.Color? Color { get; set; }
  }
}
