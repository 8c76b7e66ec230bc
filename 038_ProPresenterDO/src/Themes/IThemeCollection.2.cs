using System ;
using CommunityToolkit.Mvvm.ComponentModel ;
using Pro.Common.Collections ;
using System.ComponentModel ;
using System.Reactive.Linq ;
using ProPresenter.DO.Slides ;

namespace ProPresenter.DO.Themes;

/// <summary> A collection of <see cref="Theme"/>s with methods for manipulating themes. </summary>
public interface IThemeCollection : IImmutableObservableCollection<Theme>, INotifyPropertyChanged
{
    #region Properties

    /// <summary> A root object that holds all the "theme folders". </summary>
    ThemeContainer ThemeTree { get; }

    /// <summary> The theme that will be applied to a new presentation. </summary>
    Theme DefaultTheme { get; }

    #endregion
    #region Events

    /// <summary> Fires when the theme data is modified. This is used to notify document savers to save documents with themes when that data changes. </summary>
    event Action<Theme, TemplateSlide> ThemeDataModified;

    #endregion
    #region Methods

    /// <returns> True if any theme has a template slide with the passed in GUID. </returns>
    bool DoesTemplateSlideExist(Guid templateSlideID);

    /// <returns> True if any theme has the passed in name (case insensitive). </returns>
    bool DoesThemeExist(string name);

    /// <summary> Attempts to find the <see cref="TemplateSlide"/> in the theme list to attach to this new <see cref="TemplateSlide"/>. First tries to find it by ID, then by name, then falls back to the theme list. </summary>
    TemplateSlide FindTemplate(Guid id, string name = "", bool useDefault = true);

    #endregion
}
