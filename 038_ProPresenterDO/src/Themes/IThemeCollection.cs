using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using Pro.Common.Collections;

namespace ProPresenter.DO.Themes;

public interface IThemeCollection : IImmutableObservableCollection<Theme>, IReadOnlyList<Theme>, INotifyEnumerableChanged<Theme>, INotifyCollectionChanged, INotifyPropertyChanged
{
	/// <summary>
	/// Each notification passes both the Theme and the TemplateSlide.
	/// </summary>
	event Action<Theme, TemplateSlide>? ThemeDataModified;
	ThemeContainer ThemeTree { get; }
	Theme? DefaultTheme { get; }
	bool DoesTemplateSlideExist(Guid templateSlideID);
	bool DoesThemeExist(string name);
	/// <summary>
	/// useDefault defaults to true, and the result is still nullable, so null must be handled.
	/// </summary>
	TemplateSlide? FindTemplate(Guid id, bool useDefault = true);
	/// <summary>
	/// As above, but a missing ID is then looked up by name (ignoring case) when the name is not blank.
	/// </summary>
	TemplateSlide? FindTemplate(Guid id, string name, bool useDefault = true);
}
