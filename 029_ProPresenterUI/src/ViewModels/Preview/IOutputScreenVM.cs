/*
 * Output screen entry with a Guid id, a name, an enabled flag and a bindable command; entries are
 * equatable to one another.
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
