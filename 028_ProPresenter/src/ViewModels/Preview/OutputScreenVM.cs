using IOutputScreenVM = ProPresenter.UI.ViewModels.Preview.IOutputScreenVM;
using Pro.Common.Components;
using Pro.UI.Components;
using Pro.UI.InputActions;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.InputActionMap.OutputScreen;
using System;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.Preview;

/// <summary>
/// Wraps either a screen arrangement or an input action for one output screen. Equality follows the
/// wrapped screen only.
/// </summary>
public sealed class OutputScreenVM : LinkedNotifyPropertyChangedBase, IOutputScreenVMInternal
{
    private readonly ScreenArrangementBase _screen;
    private readonly InputAction _inputAction;

    /// <inheritdoc cref="ProPresenter.UI.ViewModels.Preview.IOutputScreenVM.Id"/>
    public Guid Id => _screen?.ID ?? Guid.Empty;

    /// <inheritdoc cref="ProPresenter.UI.ViewModels.Preview.IOutputScreenVM.Name"/>
    public string Name => _screen?.Name ?? String.Empty;

    /// <inheritdoc cref="ProPresenter.UI.ViewModels.Preview.IOutputScreenVM.IsEnabled"/>
    public bool IsEnabled => _screen?.IsEnabled ?? true;

    /// <inheritdoc cref="IOutputScreenVMInternal.Screen"/>
    public ScreenArrangementBase Screen => _screen;

    /// <inheritdoc cref="IOutputScreenVM.Command"/>
    public BindableRoutedCommand Command { get; private set; }

    /// <summary>
    /// Creates a new instance of the <see cref="OutputScreenVM"/> class from the specified <paramref name="screen"/>.
    /// </summary>
    public OutputScreenVM(ScreenArrangementBase screen)
    {
        _screen = screen;

        // Setup links
        LinkProperties(nameof(Name), nameof(Name));
        LinkProperties(nameof(IsEnabled), nameof(IsEnabled));

        // Update the IsEnabled and Name properties when the screen's link stuffs change
        if (_screen != null)
        {
            // The handler is attached to the screen and never detached in this class, so the
            // screen keeps this view model alive.
            _screen.PropertyChanged += RaiseLinkedValues;
        }
    }

    /// <summary>
    /// Creates a new instance of the <see cref="OutputScreenVM"/> class from the specified <paramref name="inputAction"/>.
    /// </summary>
    public OutputScreenVM(InputAction inputAction) : this((inputAction as OutputScreenInputAction)?.Screen)
    {
        _inputAction = inputAction;
        
        // Dereferences inputAction and its ParentGroup without a check, so a null action throws
        // here.
        Command = new BindableRoutedCommand(inputAction.Identifier, inputAction.Label, inputAction.ParentGroup.GetType());
        LinkAction(
            nameof(InputAction.KeyboardGesture),
            OnKeyboardGestureChanged);
        inputAction.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// When the Input Action's gesture changes, pass it along to the Command.
    /// </summary>
    private void OnKeyboardGestureChanged()
    {
        if (_inputAction != null && Command != null)
        {
            // The guard matters because the screen-only constructor leaves Command null.
            Command.UpdateInputGesture(_inputAction.KeyboardGesture.ToKeyGesture());
        }
    }

    #region IEquatable<IOutputScreenVM> Implementation

    /// <inheritdoc />
    public bool Equals(IOutputScreenVM other) => other is IOutputScreenVMInternal screenVM
                                                 && screenVM.Screen == _screen;

    /// <inheritdoc />
    public override bool Equals(object obj) => Equals(obj as IOutputScreenVM);

    /// <inheritdoc />
    public override int GetHashCode() => _screen?.GetHashCode() ?? -1;
    #endregion
}
