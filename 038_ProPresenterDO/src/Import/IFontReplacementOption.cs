/*
 * A bindable font replacement choice with a display name, a nullable font and a default flag.
 */
using System.ComponentModel;
using Pro.Text;

namespace ProPresenter.DO.Import
{
    public interface IFontReplacementOption : INotifyPropertyChanged
    {
        string DisplayName { get; set; }
        FontInfo? FontInfo { get; set; }
        bool IsDefault { get; set; }
    }   
}
