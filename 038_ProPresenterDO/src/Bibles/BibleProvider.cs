/*
 * Creates and owns the three Bible collections. Construction order matters: the installed
 * collection is built first over the shared Bibles folder, the available collection reads from it,
 * and the loaded collection draws on both.
 */
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;

namespace ProPresenter.DO.Bibles;

/// <summary>
/// Represents a source of all installed and available Bibles.
/// </summary>
public class BibleProvider : DisposableBase, IBibleProvider
{
	/// <inheritdoc />
	public AvailableBibleCollection AvailableBibles { get; }

	/// <inheritdoc />
	public InstalledBibleCollection InstalledBibles { get; }

	/// <inheritdoc />
	public LoadedBibleCollection LoadedBibles { get; }

	public BibleProvider(IRegistrationOperationFactory registrationOperationFactory, IRegistrationStateProvider registrationStateProvider, IUiDispatcher dispatcher, IBibleDataStore bibleStore, IMessageDialogService messageDialogService, ILocalization localization)
	{
		InstalledBibles = new(registrationOperationFactory, CommonPaths.Bibles, dispatcher, bibleStore, messageDialogService, localization);
		AvailableBibles = new(registrationStateProvider, InstalledBibles, dispatcher);
		LoadedBibles = new(InstalledBibles, AvailableBibles);
	}

	/// <inheritdoc/>
	protected override void OnDispose(bool disposeObjects)
	{
		base.OnDispose(disposeObjects);

		// Of the three collections only AvailableBibles is disposed, and only when managed objects
		// are being disposed.
		if (disposeObjects)
		{
			AvailableBibles.Dispose();
		}
	}
}
