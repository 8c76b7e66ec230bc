/*
 * Exposes the Cue entity's fields through read-only interface types. Each getter returns the
 * private backing field declared in the implementation half of this partial class, so callers
 * observe and change the same instance the entity keeps bound to its map.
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

internal sealed partial class Cue
{
	public IObservableProperty<System.Guid> Uuid => Uuid_;
	public IObservableProperty<string> Name => Name_;
	public IObservableProperty<global::ICue.Types.CompletionTargetType> CompletionTargetType => CompletionTargetType_;
	public IObservableProperty<System.Guid?> CompletionTargetUuid => CompletionTargetUuid_;
	public IObservableProperty<global::ICue.Types.CompletionActionType> CompletionActionType => CompletionActionType_;
	public IObservableProperty<System.Guid?> CompletionActionUuid => CompletionActionUuid_;
	public IComplexObservableProperty<global::IHotKey> HotKey => HotKey_;
	/// <summary>
	/// Actions is a complex collection and HotKey a single complex value. Both getters hand out the
	/// backing object itself, not a copy.
	/// </summary>
	public IComplexCollection<global::IAction> Actions => Actions_;
	public IObservableProperty<bool> IsEnabled => IsEnabled_;
	public IObservableProperty<double> CompletionTime => CompletionTime_;
}
