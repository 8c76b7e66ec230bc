/*
 * Creates a timeline view model through a single method that takes no arguments.
 */
using System.Diagnostics.CodeAnalysis;


namespace ProPresenter.UI.ViewModels.Timeline
{
	public interface ITimelineVMFactory
	{
		public ITimelineVM CreateVM();
	}
}
