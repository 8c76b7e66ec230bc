/*
 * Creates output screen view models through two Create overloads, one from a screen arrangement
 * and one from an input action. Both return IOutputScreenVM, so callers treat the result alike
 * whichever source built it.
 */
using ProPresenter.UI.Editing;
using ProPresenter.DO.Media;
using ProPresenter.UI.Preview;
using ProPresenter.ViewModels.Library;
using Pro.Common.Mathematics;

using ProPresenter.UI;
using Pro.Common;
using ProPresenter.DO;
using ProPresenter.DO.AudioAction;
using ProPresenter.UI.ViewModels.Propresenter;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Media;
using ProPresenter.DO.Presentation;
using Pro.Common.Reactive;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using Pro.DO.Projection;
using Pro.Common.Registration;
using System.Reactive.Subjects;
using Pro.Common.Reactive.Collections;
using System.Reactive.Linq;
using Pro.Common.Keys;
using Pro.UI.InputActions;

namespace ProPresenter.ViewModels.Preview
{
	public interface IOutputScreenVMFactory
	{
		IOutputScreenVM Create(ScreenArrangementBase screen);
		/// <summary>
		/// The compiler picks this overload when the argument's static type is InputAction.
		/// </summary>
		IOutputScreenVM Create(InputAction inputAction);
	}
}
