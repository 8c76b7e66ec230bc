/*
 * Copies the system ClientAreaAnimation setting into the application resource
 * ProIntelligenceMotionEnabled, once at construction and again whenever that setting changes,
 * until Dispose detaches from the static event.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace ProPresenter.UI.ProIntelligence;

public sealed class ProIntelligenceAppearance: IDisposable
{
	private readonly Application _application;

	public ProIntelligenceAppearance(Application application)
	{
		_application = application;
		SystemParameters.StaticPropertyChanged += OnSystemParametersChanged;
		UpdateResources();
	}

	private void OnSystemParametersChanged(object sender, PropertyChangedEventArgs args)
	{
		// Other system parameter changes are ignored.
		if (args.PropertyName != nameof(SystemParameters.ClientAreaAnimation))
		{
			return;
		}

		// Queues the resource write on the application's dispatcher rather than running it on the
		// thread that raised the event.
		_application.Dispatcher.BeginInvoke(new Action(UpdateResources), DispatcherPriority.Normal);
	}

	private void UpdateResources()
	{
		_application.Resources["ProIntelligenceMotionEnabled"] = SystemParameters.ClientAreaAnimation;
	}

	public void Dispose()
	{
		SystemParameters.StaticPropertyChanged -= OnSystemParametersChanged;
	}
}
