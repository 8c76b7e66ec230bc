using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IRalvaviaDocument :
	IEntity
{
	/// <summary>
	/// The licence number and display settings are kept even while display is switched off.
	/// </summary>
	IObservableProperty<bool> EnableRalvaviaDisplay { get; }
	IObservableProperty<string> RalvaviaLicense { get; }
	
	IObservableProperty<Types.DisplayType> DisplayType { get; }
	
	IComplexObservableProperty<ITemplate.Types.ISlide> Template { get; }
	IComplexObservableProperty<ICopyrightLayout> Layout { get; }
	
	public class Types
	{
		/// <summary>
		/// The member order is the stored form if the enum is persisted by number, so new members
		/// belong at the end.
		/// </summary>
		public enum DisplayType
		{
			FirstSlide,
			LastSlide,
			FirstAndLastSlide,
			AllSlides,
		}
	}
}
