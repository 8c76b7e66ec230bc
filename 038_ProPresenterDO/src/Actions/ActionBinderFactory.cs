/*
 * Turns entity actions into triggering actions and binds each pair, with extra handling for media
 * actions whose media kind can change after they are built. TryCreateAction maps a supported
 * entity action type to a constructed action, building a bare media proto only for media actions.
 * CreateBinder then dispatches on the concrete triggering action to that type's own binder. For
 * media actions, WhenRebuildRequired reports when the entity has outgrown the kind the action was
 * built for. BindRebuild runs the Rebuild state machine, which prepares a replacement recorder
 * outside its lock, retires the old binder once, and hands the recorder to apply on the UI
 * scheduler.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.ExceptionServices;
using System.Threading;
using Pro.Common;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Triggering = Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.Entity.IAction;
using ProtoMedia = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.DO.Actions;

public class ActionBinderFactory : IActionBinderFactory
{
    private readonly ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    
    public ActionBinderFactory(ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler)
    {
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
    }

    public bool TryCreateAction(IAction right, [NotNullWhen(true)] out Triggering.IAction? action)
    {
        action = null;

        // An unsupported type is an expected case, so it is only logged at info level; actionType
        // is meaningful only when IsSupported returns true.
        if (!right.Type.Value.IsSupported(out var actionType))
        {
            Log.Info("Skipping action {0} of type {1}: not represented on this platform", right.Uuid.Value, right.Type.Value);
            return false;
        }

        // Only a NotSupportedException from ConstructAction becomes false with an error log; any
        // other exception propagates to the caller.
        try
        {
            var protoMedia = actionType == ActionType.Media ? EntityMediaToProtoMedia(right) : null;
            action = ActionFactory.ConstructAction(actionType, protoMedia);
            return true;
        } catch (NotSupportedException)
        {
            Log.Error("Skipping action {0} of type {1}: no factory is registered for it", right.Uuid.Value, right.Type.Value);
            return false;
        }
    }

    /// <summary>
    /// Emits only for true results, so an entity change that stays within the built media kind
    /// produces nothing.
    /// </summary>
    public IObservable<Unit> WhenRebuildRequired(Triggering.IAction left, IAction right) =>
        WhenOutgrown(left, right).Where(outgrown => outgrown).ToUnit();
    
    private static IObservable<bool> WhenOutgrown(Triggering.IAction left, IAction right)
    {
        if (left is not Actions.MediaAction media)
        {
            // Non-media actions never need a rebuild, so this stream neither emits nor completes.
            return Observable.Never<bool>();
        }

        // The media type is captured once, at this call, and every later comparison uses that same
        // value.
        var builtFor = media.Media.MediaType;
        // Switches to the inner element's value changes whenever the action data changes case; the
        // selector yields null for any non-media case.
        return right.ActionTypeData.WhenCaseChanges(data => (data as IAction.Types.IActionTypeData.IMedia)?.Value.Element.WhenAnyValueChanges)
            .Select(_ => MediaAction.IsOutgrown(right, builtFor));
    }

    // A rebuild is a two-step handshake: `prepare()` makes the recorder while the old side
    // effects continue, and `apply()` hands the recorder over on the UI scheduler. A change to
    // a new media type discards a recorder that is still waiting, a change to the type the
    // recorder already covers keeps it, and the old binder is retired exactly once, when a
    // recorder first exists.
    public IDisposable BindRebuild<T>(
        Triggering.IAction left,
        IAction right,
        IDisposable replaced,
        Func<T> prepare,
        Action<T> apply) where T : class, IDisposable
    {
        // Non-media actions get an empty handle: prepare and apply are never called and replaced
        // is left untouched.
        if (left is not Actions.MediaAction mediaLeft)
        {
            return Disposable.Empty;
        }

        IDisposable subscription = new Rebuild<T>(
            _scheduler, mediaLeft.Media.MediaType, right, replaced, prepare, apply);
        return subscription;
    }

    // The old binder is retired at most once; every decision is taken under the gate.
    private sealed class Rebuild<T> : IDisposable where T : class, IDisposable
    {
        /// <summary>
        /// Idle has no recorder, Preparing runs prepare, Waiting holds a recorder not yet claimed,
        /// Claimed has handed it to apply, and Disposed is terminal.
        /// </summary>
        private enum Step
        {
            Idle,
            Preparing,
            Waiting,
            Claimed,
            Disposed
        }

        /// <summary>
        /// Guards _step, _waiting, _target and _retired; no callback and no Dispose of a recorder
        /// runs while it is held.
        /// </summary>
        private readonly Lock _gate = new();
        /// <summary>
        /// Signalled after each adoption; the binder in _claims turns each signal into a Claim on
        /// the UI scheduler.
        /// </summary>
        private readonly Subject<Unit> _prepared = new();
        private readonly IDisposable _replaced;
        private readonly Func<T> _prepare;
        private readonly Action<T> _apply;
        private readonly IDisposable _claims;
        private readonly IDisposable _changes;
        /// <summary>
        /// Starts as the built-for type and changes only when a preparation yields a recorder, so a
        /// failed preparation leaves it on the previous kind.
        /// </summary>
        private MediaType _target;
        private T? _waiting;
        private Step _step = Step.Idle;
        /// <summary>
        /// Set on the first successful preparation, so _replaced is disposed at most once.
        /// </summary>
        private bool _retired;

        public Rebuild(
            IUiScheduler scheduler,
            MediaType builtFor,
            IAction right,
            IDisposable replaced,
            Func<T> prepare,
            Action<T> apply)
        {
            _target = builtFor;
            _replaced = replaced;
            _prepare = prepare;
            _apply = apply;

            // A prepared recorder is claimed on the UI scheduler.
            _claims = new ObjectBinder<Rebuild<T>, Subject<Unit>>(this, _prepared)
                .Bind<Unit, Unit>(
                    null,
                    prepared => prepared,
                    (_, _) => { },
                    (_, rebuild) => rebuild.Claim(),
                    null,
                    scheduler.Scheduler,
                    "rebuild",
                    true);

            // _claims is bound before this subscription starts, so a notification delivered during
            // subscription already has a claim path. Each notification re-reads the type from the
            // entity rather than using the notification's value.
            _changes = right.ActionTypeData
                .WhenCaseChanges(data => (data as IAction.Types.IActionTypeData.IMedia)?.Value.Element.WhenAnyValueChanges)
                .Subscribe(_ => OnChange(MediaAction.TypeOf(right)));
        }

        // Disposing owns any recorder that was not claimed, including one that is still being
        // prepared: that preparation completes and then disposes its recorder.
        public void Dispose()
        {
            T? abandoned;
            using (_gate.EnterScope())
            {
                // A second Dispose returns here, so disposal happens once.
                if (_step == Step.Disposed)
                {
                    return;
                }

                abandoned = _waiting;
                _waiting = null;
                // If a preparation is running, Disposed makes OnChange's second gate block adopt
                // nothing, so that recorder is disposed there. _replaced is not disposed here.
                _step = Step.Disposed;
            }

            // These run after leaving the gate so their callbacks cannot execute under it.
            _changes.Dispose();
            _claims.Dispose();
            (abandoned as IDisposable)?.Dispose();
        }

        // Only a change to a different media type starts a preparation; a notification for the
        // type the waiting recorder already covers is ignored. The gate is never held around
        // the preparation or the other callbacks, so a preparation that re-enters a media
        // notification cannot deadlock.
        private void OnChange(MediaType? type)
        {
            if (type is not { } t)
            {
                return;
            }

            T? discarded;
            using (_gate.EnterScope())
            {
                // Changes arriving while a preparation runs, after a claim, or after disposal are
                // ignored, not queued. Example: built for Video, a change to Audio passes; a
                // second Audio notification while Waiting returns here because _target is now
                // Audio.
                if ((_step != Step.Idle && _step != Step.Waiting) || t == _target)
                {
                    return;
                }

                // The waiting recorder is taken out before preparing; afterwards it is either
                // restored or disposed, and it cannot be claimed in between.
                discarded = _waiting;
                _waiting = null;
                _step = Step.Preparing;
            }

            T? unused = null;
            ExceptionDispatchInfo? failure = null;
            try
            {
                unused = _prepare();
            } catch (Exception exception)
            {
                // A throwing prepare is treated like one that returned null; the exception is
                // rethrown only after state and recorders are settled.
                failure = ExceptionDispatchInfo.Capture(exception);
            }

            var retire = false;
            bool adopted;
            using (_gate.EnterScope())
            {
                // Both branches require the step still to be Preparing; if Dispose ran meanwhile,
                // neither applies and adopted stays false.
                if (_step == Step.Preparing && unused == null)
                {
                    // A preparation that yields nothing puts the previous recorder back as
                    // the waiting one.
                    _waiting = discarded;
                    // Example: waiting recorder R1 covers Audio and a change to Image prepares
                    // nothing; R1 becomes waiting again, _target stays Audio, adopted is true, and
                    // R1 is signalled for a claim again.
                    discarded = null;
                    _step = _waiting == null ? Step.Idle : Step.Waiting;
                } else if (_step == Step.Preparing)
                {
                    _waiting = unused;
                    _target = t;
                    _step = Step.Waiting;
                    // Later successful preparations only swap the waiting recorder and leave
                    // _replaced alone.
                    retire = !_retired;
                    _retired = true;
                }

                adopted = _step == Step.Waiting;
            }

            // Retiring happens before the new recorder is signalled, so the old binder is disposed
            // before apply can be scheduled.
            if (retire)
            {
                _replaced.Dispose();
            }

            discarded?.Dispose();
            if (adopted)
            {
                // Signalled outside the gate; the claim itself runs through _claims on the UI
                // scheduler.
                _prepared.OnNext(Unit.Default);
            } else
            {
                (unused as IDisposable)?.Dispose();
            }

            // Rethrowing keeps the original stack trace and reaches the _changes subscription only
            // after all cleanup.
            failure?.Throw();
        }

        // Taking the recorder under the gate hands it over at most once.
        private void Claim()
        {
            T? claimed;
            using (_gate.EnterScope())
            {
                // Only a Waiting step hands over, so a repeated signal after a claim or after
                // Dispose does nothing.
                if (_step != Step.Waiting)
                {
                    return;
                }

                claimed = _waiting;
                _waiting = null;
                // Claimed ends preparations: OnChange ignores every later change.
                _step = Step.Claimed;
            }

            if (claimed is { } recorder)
            {
                // apply runs outside the gate and takes the recorder; Dispose no longer sees it.
                _apply(recorder);
            }
        }
    }
    

    
    /// <summary>
    /// Builds a proto action that carries only the media kind, not the element's other values; if
    /// the data is not media, or its kind matches no case, the element has no type properties set.
    /// </summary>
    private Action EntityMediaToProtoMedia(IAction right)
    {
        var retVal = new Action()
        {
            Media = new Action.Types.MediaType()
            {
                Element = new ProtoMedia()
            }
        };
        

        if (right.ActionTypeData.Value is IAction.Types.IActionTypeData.IMedia typeData)
        {
            switch (typeData.Value.Element.Value.TypeProperties.Value)
            {
                case IMedia.Types.ITypeProperties.IAudio:
                    retVal.Media.Element.Audio = new ProtoMedia.Types.AudioTypeProperties();
                    break;
                case IMedia.Types.ITypeProperties.IImage:
                    retVal.Media.Element.Image = new ProtoMedia.Types.ImageTypeProperties();
                    break;
                case IMedia.Types.ITypeProperties.IVideo:
                    retVal.Media.Element.Video = new ProtoMedia.Types.VideoTypeProperties();
                    // A streaming video also gets an HLS source, built with no location taken from
                    // the entity.
                    if (typeData.Value.Element.Value.IsVideoStream())
                    {
                        retVal.Media.Element.Video.Source = MediaSourceExtensions.HlsSource(string.Empty); 
                    }
                    break;
                case IMedia.Types.ITypeProperties.ILiveVideo:
                    retVal.Media.Element.LiveVideo = new ProtoMedia.Types.LiveVideoTypeProperties();
                    break;
                case IMedia.Types.ITypeProperties.IWebContent:
                    retVal.Media.Element.WebContent = new ProtoMedia.Types.WebContentTypeProperties();
                    break;
                case IMedia.Types.ITypeProperties.IHlsStream:
                    retVal.Media.Element.HlsStream = new ProtoMedia.Types.HlsStreamTypeProperties();
                    break;
            }
        }
        

        return retVal;
    }
    
    /// <summary>
    /// Dispatches on the runtime type, and the first matching arm wins. An unlisted type throws
    /// NotSupportedException, which is not caught here, unlike in TryCreateAction. MediaAction is
    /// the only arm given this factory, and PropSlideAction and SlideAction receive the whole
    /// provider rather than only its entity factory.
    /// </summary>
    public IReadOnlyObjectBinder<Triggering.IAction, IAction> CreateBinder(Triggering.IAction left, IAction right)
        => left switch
        {
            AudienceLookAction audienceLookAction => AudienceLookAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, audienceLookAction, right),
            AudioInputAction audioInputAction => AudioInputAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, audioInputAction, right),
            AudioPlaylistAction audioPlaylistAction => AudioPlaylistAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, audioPlaylistAction, right),
            CaptureAction captureAction => CaptureAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, captureAction, right),
            ClearAction clearAction => ClearAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, clearAction, right),
            ClearGroupAction clearGroupAction => ClearGroupAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, clearGroupAction, right),
            CommunicationAction communicationAction => CommunicationAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, communicationAction, right),
            DocumentAction documentAction => documentAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, right),
            Playlist.LibraryPlaylistAction libraryPlaylistAction => Playlist.LibraryPlaylistAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, libraryPlaylistAction, right),
            MacroAction macroAction => MacroAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, macroAction, right),
            MediaAction mediaAction => MediaAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, this, mediaAction, right),
            MessageAction messageAction => MessageAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, messageAction, right),
            PropAction propAction => PropAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, propAction, right),
            Props.PropSlideAction propSlideAction => Props.PropSlideAction.CreateBinder(_scheduler, _factoryProvider, propSlideAction, right),
            SlideAction slideAction => SlideAction.CreateBinder(_scheduler, _factoryProvider, slideAction, right),
            SlideDestinationAction slideDestinationAction => SlideDestinationAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, slideDestinationAction, right),
            StageAction stageAction => StageAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, stageAction, right),
            TimerAction timerAction => TimerAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, timerAction, right),
            VisualPlaylistAction visualPlaylistAction => VisualPlaylistAction.CreateBinder(_scheduler, _factoryProvider.EntityFactory, visualPlaylistAction, right),
            _ => throw new NotSupportedException($"Action - {left} Not Supported")
        };
}
