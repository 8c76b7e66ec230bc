/*
 * Adapts a library collection into a selectable list of IIdentifiable items and keeps the selected
 * library's name in the stored PCO options. The initial selection is the library whose Name
 * matches the stored target. The Selection setter substitutes the first option for null and writes
 * the chosen name back whenever the value changes.
 */
using System.Linq;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.ViewModels.Preferences.Services.PCO;

public class PCOAutoDownloadLibraryAdditionalOptions : LinkedNotifyPropertyChangedBase, IAdditionalOptionsVM
{
    private IIdentifiable? _targetLibrary = null;
    private readonly IStoredPcoOptions _services;

    public PCOAutoDownloadLibraryAdditionalOptions(string titleTranslationIdentifier, INotifyEnumerableChanged<DO.Librarian.Library> options, IStoredPcoOptions services)
    {
        _services = services;
        
        TitleTranslationIdentifier = titleTranslationIdentifier;
        Options = new GeneralizingNotifyEnumerableChanged<DO.Librarian.Library, IIdentifiable>(options);
        
        Selection = Options.FirstOrDefault(l => l.Name == _services.TargetLibrary);
    }

    public string TitleTranslationIdentifier { get; }

    public IIdentifiable? Selection
    {
        get => _targetLibrary;
        set
        {
            // Null is replaced by the first library when any exist; with no libraries the
            // selection stays null and, if that is a change, the stored name becomes empty.
            var actualValue = value ?? Options.FirstOrDefault();
            this.SetValue(nameof(Selection), ref _targetLibrary, actualValue, () =>
            {
                _services.TargetLibrary = Selection?.Name ?? string.Empty;
            });
        }
    }
    
    public INotifyEnumerableChanged<IIdentifiable> Options { get; }
}
