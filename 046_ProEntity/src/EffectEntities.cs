/*
 * Exposes Effect's id, enabled flag, four text fields and its variables through read-only
 * interfaces. Each returns the backing field held by the implementation half. Variables is a
 * collection of IEffectVariable items rather than a single value.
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

internal sealed partial class Effect
{
	public IObservableProperty<System.Guid> Uuid => Uuid_;
	public IObservableProperty<bool> Enabled => Enabled_;
	public IObservableProperty<string> Name => Name_;
	public IObservableProperty<string> RenderId => RenderId_;
	public IObservableProperty<string> BehaviorDescription => BehaviorDescription_;
	public IObservableProperty<string> Category => Category_;
	public IComplexCollection<global::IEffect.Types.IEffectVariable> Variables => Variables_;
}
