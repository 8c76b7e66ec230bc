/*
 * Base view model for a ProPresenter section when the device is registered with an unlock code.
 * The constructor copies a CodeState snapshot into get-only properties, so an instance never
 * reflects later state changes; the registration page builds a new section when the state changes
 * instead. The two generated commands pass unregister and seat-type requests to the operation
 * factory. Derived classes supply only the license-expiration text.
 */
#nullable enable
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter;

public abstract partial class LegacyProPresenterSectionVM : ObservableObject, ILegacyProPresenterSectionVM
{
    #region Private Fields

    private readonly IRegistrationOperationFactory _registrationOperationFactory;

    #endregion
    #region Public properties

    public string DeviceName { get; }
    public string UnlockCode { get; }
    public bool IsExpired { get; }
    public SeatState SeatState { get; }
    /// <summary>
    /// Read from a static member rather than from the state, unlike SelectableSeatStates, which
    /// depends on this license's seat info.
    /// </summary>
    public IReadOnlyCollection<SeatState> VisibleSeatStates => SeatStateExtensions.UnlockCodeSeatStates;
    public IReadOnlyCollection<SeatState> SelectableSeatStates { get; }
    public bool CanActivateSeat { get; }
    public IRegistrationUnlockCodeVM UnlockCodeVM { get; }
    public abstract string LicenseExpiration { get; }

    #endregion
    #region Constructors

    protected LegacyProPresenterSectionVM(IRegistrationOperationFactory registrationOperationFactory, CodeState state, IRegistrationUnlockCodeVM registrationUnlockCodeVM)
    {
        _registrationOperationFactory = registrationOperationFactory;

        UnlockCodeVM = registrationUnlockCodeVM;

        DeviceName = state.DeviceName;
        UnlockCode = state.RegistrationKey;
        SeatState = state.SeatInfo.SeatType.ToSeatState();
        SelectableSeatStates = state.SeatInfo.SelectableSeatStates();

        IsExpired = state.IsExpired;
        CanActivateSeat = state.IsCurrentBuildCoveredByLicense;
    }

    #endregion
    #region Command Methods

    /// <summary>
    /// Generates UnregisterCommand. FlowExceptionsToTaskScheduler makes a failed operation surface
    /// as an unobserved task exception instead of being rethrown by the command.
    /// </summary>
    [RelayCommand(FlowExceptionsToTaskScheduler = true)]
    private async Task Unregister() => await _registrationOperationFactory.Unregister();

    [RelayCommand(FlowExceptionsToTaskScheduler = true)]
    private async Task ChangeSeatState(SeatState value)
    {
        // Picking the seat state the device already has is a no-op, and so is any value outside
        // SelectableSeatStates. The view can list every VisibleSeatStates entry, but only
        // selectable ones reach ChangeSeatType.
        if (value == SeatState || !SelectableSeatStates.Contains(value))
        {
            return;
        }

        await _registrationOperationFactory.ChangeSeatType(value.ToSeatType());
    }

    #endregion
}
