/*
 * Exposes DisplayMode's name, size, refresh rate and interlace flag as observable interfaces. Each
 * returns the private backing field declared in the implementation half of this partial class.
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

internal sealed partial class DisplayMode
{
	public IObservableProperty<string> Name => Name_;
	public IObservableProperty<uint> Width => Width_;
	public IObservableProperty<uint> Height => Height_;
	public IObservableProperty<double> RefreshRate => RefreshRate_;
	public IObservableProperty<bool> Interlaced => Interlaced_;
}
