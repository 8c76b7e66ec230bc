/*
 * Declares a single contract that accepts one continuation process, given as a string, and returns
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Immutable;
using ProPresenter.DO;
using ProPresenter.UI;
using ProPresenter.UI.Layers.Actions;
using Pro.UI;
using Pro.Common;
using Pro.Data;
using ProPresenter.Data.StartupArguments;
using Pro.Interprocess;
using ProPresenter.DO.Propresenter;
using Pro.Reporting;
using Pro.Serialization;

namespace ProPresenter.Continuation
{
	public interface IAppContinuationService
	{
		void Add(string continuationProcess);
	}


}
