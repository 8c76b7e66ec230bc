/*
 * Output screen view model with an id, a name, an enabled state and a bindable command, comparable
 * for equality.
 */
using System;
using System.ComponentModel;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Preview;

public interface IOutputScreenVM : INotifyPropertyChanged, IEquatable<IOutputScreenVM>
{
    Guid Id { get; }

    string Name { get; }

    bool IsEnabled { get; }

    BindableRoutedCommand Command { get; }
}
