/*
 * Describes one command entry in a search result: its text, a command to bind, a command to
 * execute, and whether it is visible.
 */
using System.Windows;
using System.Windows.Input;
using Pro.UI.Components;
using System.ComponentModel;
using Pro.Localization;
using Pro;
using Pro.UI;

namespace ProPresenter.UI.ViewModels
{
    public interface ISearchCommandVM : INotifyPropertyChanged
    {
        string Text { get; }

        ICommand BindCommand { get; }
        ICommand ExecuteCommand { get; }

        bool IsVisible { get; }
    }
}
