/*
 * Builds the merged view of a capture destination, pairing the remote stream destination with its
 * local counterpart as one union of cases. Case holds the linked disposables common to every kind
 * of destination and the remote and local accessors. Disk takes the remote and local sides from
 * delegates and keeps its value in a merged property. Rtmp, Hls and Resi each wrap one remote
 * case, pass Value, WhenValueChanges and Set through to it, and have no local side.
 */
namespace Pro.Entity.Merged.Entities;

using Entity;
using Entity.Extensions;
using Entity.Properties;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;

public partial interface IMergedCaptureDestination : IDisposable
{
	public static partial class MergedTypes
	{
		/// <summary>
		/// A loop between IDestination instances. The typing makes sure that
		/// both properties are backed by the same data.
		/// </summary>
		public partial interface IDestination : IDisposable
		{
			[Disposable(nameof(_disposables))]
			internal abstract partial class Case : IDestination
			{
				/// <summary>
				/// Holds the registrations made through RegisterLinkedDisposable. ReleaseBinders
				/// clears it so the case can take new ones.
				/// </summary>
				private readonly ReverseCompositeDisposable _disposables = new();

				public abstract IRecording.Types.IStream.Types.IDestination.Types.IDestination Remote { get; }
				public abstract IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination? Local { get; }

				public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_disposables, disposable);
				/// <summary>
				/// Virtual so that a case with nested bindings, such as Disk, can release them too
				/// after the base clears its own.
				/// </summary>
				public virtual void ReleaseBinders()
				{
					_disposables.Clear();
				}
			}
			
			internal sealed class Disk : Case, IDisk
			{
				private readonly IObservableProperty<IMergedDiskDestination> _baseValue;
				/// <summary>
				/// Both sides are delegates, called on each access of Remote or Local, so Disk
				/// always reports the current remote and local destinations rather than ones
				/// captured at construction.
				/// </summary>
				private readonly Func<IRecording.Types.IStream.Types.IDestination.Types.IDestination> _getRemote;
				private readonly Func<IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination> _getLocal;

				public Disk(IObservableProperty<IMergedDiskDestination> baseValue, Func<IRecording.Types.IStream.Types.IDestination.Types.IDestination> getRemote, Func<IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination> getLocal)
				{
					_baseValue = baseValue;
					_getRemote = getRemote;
					_getLocal = getLocal;
				}
				
				public override IRecording.Types.IStream.Types.IDestination.Types.IDestination Remote => _getRemote();
				public override IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination Local => _getLocal();
				public IMergedDiskDestination Value => _baseValue.Value;
				public IObservable<IMergedDiskDestination> WhenValueChanges => _baseValue.WhenValueChanges;
				public void Set(IMergedDiskDestination newValue) => _baseValue.Set(newValue);
				/// <summary>
				/// The base clears this case's own registrations first. The current merged disk
				/// value then releases its own binders.
				/// </summary>
				public override void ReleaseBinders()
				{
					base.ReleaseBinders();
					Value.ReleaseBinders();
				}
			}
			
			internal sealed class Rtmp : Case, IRtmp
			{
				private readonly IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp _remote;

				public Rtmp(IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp remote)
				{
					_remote = remote;
				}
				
				public override IRecording.Types.IStream.Types.IDestination.Types.IDestination Remote => _remote;
				/// <summary>
				/// The remote-only cases return null here. Of the cases shown, only Disk overrides
				/// Local with a value.
				/// </summary>
				public override IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination? Local => default;
				public IRecording.Types.IStream.Types.IRtmpDestination Value => _remote.Value;
				public IObservable<IRecording.Types.IStream.Types.IRtmpDestination> WhenValueChanges => _remote.WhenValueChanges;
				public void Set(IRecording.Types.IStream.Types.IRtmpDestination value) => _remote.Set(value);
			}
			
			internal sealed class Hls : Case, IHls
			{
				private readonly IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls _remote;

				public Hls(IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls remote)
				{
					_remote = remote;
				}
				
				public override IRecording.Types.IStream.Types.IDestination.Types.IDestination Remote => _remote;
				public override IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination? Local => default;
				public IRecording.Types.IStream.Types.IHlsDestination Value => _remote.Value;
				public IObservable<IRecording.Types.IStream.Types.IHlsDestination> WhenValueChanges => _remote.WhenValueChanges;
				public void Set(IRecording.Types.IStream.Types.IHlsDestination value) => _remote.Set(value);
			}
			
			internal sealed class Resi : Case, IResi
			{
				private readonly IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi _remote;

				public Resi(IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi remote)
				{
					_remote = remote;
				}
				
				public override IRecording.Types.IStream.Types.IDestination.Types.IDestination Remote => _remote;
				public override IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination? Local => default;
				public IRecording.Types.IStream.Types.IDestination.Types.IResi Value => _remote.Value;
				public IObservable<IRecording.Types.IStream.Types.IDestination.Types.IResi> WhenValueChanges => _remote.WhenValueChanges;
				public void Set(IRecording.Types.IStream.Types.IDestination.Types.IResi value) => _remote.Set(value);
			}
		}
	}
}
