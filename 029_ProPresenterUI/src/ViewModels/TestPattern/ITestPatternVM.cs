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

		/// <summary>
		/// Whether the test pattern window is shown; the main layout seeds it from the window.
		/// </summary>
		public bool                               IsWindowOpen         { get; set; }

		/// <summary>
		/// Shows and hides the window; set by the main layout while it shows this model.
		/// </summary>
		public ITestPatternWindowHost?            WindowHost           { get; set; }

		/// <summary>
		/// Asks the window host to show or hide the window; returns whether that state was reached.
		/// </summary>
		public bool               SetWindowVisibility(bool visible);

		// Commands

		public IRelayCommand<RequestRenderParameter>          RequestRenderCommand      { get; }

		// Actions

		public void               LoadPatterns();
}}
