/*
 * Base contract shared by the typed test pattern property interfaces: a name and a settable shown
 * flag.
 */
using System.ComponentModel;


namespace ProPresenter.UI.ViewModels.TestPattern.Property
{
	public interface ITestPatternPropertyVM : INotifyPropertyChanged
	{
		public string  Name     { get; }
		public bool    IsShown  { get; set; }
	}
}
