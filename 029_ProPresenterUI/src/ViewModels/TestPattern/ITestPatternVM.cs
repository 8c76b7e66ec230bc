using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Pro.UI.Controls;


namespace ProPresenter.UI.ViewModels.TestPattern
{
	public interface ITestPatternVM : INotifyPropertyChanged
	{
		/// <summary>
		/// Populated by LoadPatterns.
		/// </summary>
		public IEnumerable<ITestPatternItemVM>    TestPatterns         { get; }
		public ITestPatternStateVM                CurrentState         { get; }

		public ITestPatternItemVM                 SelectedPattern      { get; }

		// Commands

		public IRelayCommand<RequestRenderParameter>          RequestRenderCommand      { get; }

		// Actions

		public void               LoadPatterns();
}}
