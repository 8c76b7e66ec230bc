/*
 * Marker base for headers that adds change notification and disposal, with no members of its own.
 */
using System;
using System.ComponentModel;
using System.Windows;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header
{
	public interface IHeaderVM : INotifyPropertyChanged, IDisposable
	{
	}
}
