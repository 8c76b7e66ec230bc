/*
 * Declares a music entity's key and scale as two observable properties, each typed by an enum
 * nested in IMusicKeyScale.Types.
 */
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Entity.Extensions;
using System.Reactive;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IMusicKeyScale : IEntity, IDisposable
{
	public IObservableProperty<IMusicKeyScale.Types.MusicKey> MusicKey { get; }
	public IObservableProperty<IMusicKeyScale.Types.MusicScale> MusicScale { get; }
	
}
