/*
 * Exposes EdgeBlend's id, radius, intensity and mode, plus six screen slots, through read-only
 * interfaces. Each getter returns a backing field from the implementation half. All six slots
 * share the same IScreen type, so only the property name tells them apart.
 */
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SimpleLogger.Logging.Handlers;
using Pro.Common;
using System.Reactive.Linq;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;
using System.Reactive.Disposables;
#nullable enable
namespace Pro.Entity;

internal sealed partial class EdgeBlend
{
	public IObservableProperty<System.Guid> Uuid => Uuid_;
	public IObservableProperty<double> Radius => Radius_;
	public IObservableProperty<double> Intensity => Intensity_;
	public IObservableProperty<global::IEdgeBlend.Types.Mode> Mode => Mode_;
	/// <summary>
	/// Each screen getter is a complex property holding a nested IScreen value rather than a
	/// scalar.
	/// </summary>
	public IComplexObservableProperty<global::IEdgeBlend.Types.IScreen> FirstScreen => FirstScreen_;
	public IComplexObservableProperty<global::IEdgeBlend.Types.IScreen> SecondScreen => SecondScreen_;
	public IComplexObservableProperty<global::IEdgeBlend.Types.IScreen> LeftScreen => LeftScreen_;
	public IComplexObservableProperty<global::IEdgeBlend.Types.IScreen> RightScreen => RightScreen_;
	public IComplexObservableProperty<global::IEdgeBlend.Types.IScreen> TopScreen => TopScreen_;
	public IComplexObservableProperty<global::IEdgeBlend.Types.IScreen> BottomScreen => BottomScreen_;
}
