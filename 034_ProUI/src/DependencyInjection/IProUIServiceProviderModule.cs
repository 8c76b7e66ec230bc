/*
 * Jab module listing the UI services: the icon provider is a singleton and the rest are transient.
 */
using Jab;
using Pro.Text;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using Pro.UI.Factories.LoginDialog;
using Pro.UI.Themes;
using Pro.UI.Utility;

namespace Pro.UI.DependencyInjection;

[ServiceProviderModule]
[Singleton<IIconProvider, IconProvider>]
[Transient<IMessageDialogService, MessageDialogServiceInstance>]
[Transient<ILoginDialogFactory, LoginDialogFactory>]
[Transient<ITypefaceLibrary>(Factory = nameof(GetSharedTypefaceLibrary))]
[Transient<ISpellChecker, SpellChecker>]
[Transient<IFileSelectorService, FileSelectorService>]
public interface IProUIServiceProviderModule
{
    /// <summary>
    /// Although ITypefaceLibrary is registered as transient, this factory always returns the same
    /// shared library instance.
    /// </summary>
    public static ITypefaceLibrary GetSharedTypefaceLibrary() => SharedTypefaceLibrary.Library;
}
