using System.Windows.Input;
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.QuickSearch;

namespace ProPresenter.ViewModels.QuickSearch;

/// <summary>
/// Bindable SearchCommandVM
/// </summary>
public class SearchCommandVM : NotifyPropertyChangedBase, ISearchCommandVM
{

    #region Bindable Properties

    /// <summary>
    /// The button text
    /// </summary>
    public string Text { get; }

    /// <summary>
    /// The ICommand to be bound
    /// </summary>
    public ICommand BindCommand { get; }

    /// <summary>
    /// The ICommand to be executed to perform an action
    /// </summary>
    public ICommand ExecuteCommand { get; }

    /// <summary>
    /// Whether the button is visible
    /// </summary>
    public bool IsVisible
    {
        get => _isVisible;
        set => SetValue(ref _isVisible, value);
    }
    /// <summary>
    /// Buttons start visible; a page hides them according to the current search mode.
    /// </summary>
    private bool _isVisible = true;

    #endregion

    #region Constructor

    /// <summary>
    /// Text, BindCommand and ExecuteCommand are fixed for the object's lifetime; only visibility
    /// can change.
    /// </summary>
    public SearchCommandVM(string text, ICommand bindCommand, ICommand executeCommand)
    {
        Text = text;
        BindCommand = bindCommand;
        ExecuteCommand = executeCommand;
    }

    #endregion

}
