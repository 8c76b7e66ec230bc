/*
 * Exposes FileProperties' local URL and its nested remote properties as read-only interfaces. Each
 * returns a backing field from the implementation half of this partial class.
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

internal sealed partial class FileProperties
{
	public IObservableProperty<Url> LocalUrl => LocalUrl_;
	public IComplexObservableProperty<global::IFileProperties.Types.IRemoteProperties> RemoteProperties => RemoteProperties_;
}
