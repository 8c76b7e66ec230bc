/*
 * Declares the state of seven types nested in IPresentation.Types. All of them except
 * SlideShowFactory implement IInternalEntity and IChangeSink. Those types carry the same block of
 * shared fields, followed by their own observable properties and collections.
 * CueGroupPlacementNode also implements IInternalTreeNode and adds a tree link.
 */
namespace Pro.Entity;

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.Arrangement"/>.</summary>
        partial class Arrangement : global::Pro.Entity.IPresentation.Types.IArrangement, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// ChangeSinkLink sits in a non-nullable field, while the subject below is nullable;
            /// every IChangeSink type here declares this same pair.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Because it is declared nullable, it may hold no subject, so code that emits field
            /// changes or subscribes to them has to handle null.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Under Rx, disposing a CompositeDisposable disposes everything added to it, and
            /// anything added after that is disposed at once, so resources placed here end
            /// together.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            /// <summary>
            /// The LoroMap, IEntityScheduler and ValuesFactory fields come together in these entity
            /// types; SlideShowFactory keeps the scheduler and factory even without a map.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Group identifiers are a GuidCollection rather than a property, and this is the only
            /// collection in Arrangement.
            /// </summary>
            private global::Pro.Entity.Collections.GuidCollection GroupIdentifiersV2_;
            /// <summary>
            /// Name_ uses the optional string property type, while Uuid_ below uses the
            /// non-optional Guid type.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalStringObservableProperty Name_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.BibleReference"/>.</summary>
        partial class BibleReference : global::Pro.Entity.IPresentation.Types.IBibleReference, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// BookIndex_ is a non-optional uint property, while BookName_ and both translation
            /// strings use the optional string type.
            /// </summary>
            private global::Pro.Entity.Properties.UintObservableProperty BookIndex_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty BookName_;
            /// <summary>
            /// Chapter and verse ranges are each one IntRange held in a single atomic property, not
            /// separate start and end fields; ICustomAttribute exposes its IntRange through the
            /// general IObservableProperty interface instead.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IntRange> ChapterRange_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty TranslationInternalAbbreviation_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty TranslationName_;
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IntRange> VerseRange_;
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.CueGroupPlacementNode"/>.</summary>
        partial class CueGroupPlacementNode : global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink, global::Pro.Entity.Collections.IInternalTreeNode<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode>
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            /// <summary>
            /// Context and TreeId are held together in one nullable tuple, so either both are
            /// present or neither is. TreeCollection implements ITreeNodeContext, so a
            /// TreeCollection over ICueGroupPlacementNode can serve as Context.
            /// </summary>
            private (global::Pro.Entity.Collections.ITreeNodeContext<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> Context, global::Pro.Loro.TreeId Id)? _treeLink;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Kind_ is an optional union over ICueGroupPlacementNode.Types.IKind, the same
            /// property kind AudioInput uses for its source.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind> Kind_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.Music"/>.</summary>
        partial class Music : global::Pro.Entity.IPresentation.Types.IMusic, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Original_ and User_ share the IMusicKeyScale complex property type, so both key
            /// scales have the same shape.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMusicKeyScale> Original_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMusicKeyScale> User_;
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.Ralvavia"/>.</summary>
        partial class Ralvavia : global::Pro.Entity.IPresentation.Types.IRalvavia, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty Album_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty ArtistCredits_;
            /// <summary>
            /// Artwork_ is the only bytes property in Ralvavia; the other fields are optional
            /// strings, uint properties or the Display_ bool.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalBytesObservableProperty Artwork_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty Author_;
            private global::Pro.Entity.Properties.UintObservableProperty CopyrightYear_;
            private global::Pro.Entity.Properties.BoolObservableProperty Display_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty Publisher_;
            private global::Pro.Entity.Properties.UintObservableProperty SongNumber_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty SongTitle_;
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.SlideShowFactory"/>.</summary>
        partial class SlideShowFactory
        {
            /// <summary>
            /// SlideShowFactory implements no entity interface here and keeps only these two
            /// fields, with no change sink, subject, disposables or map.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.Timeline"/>.</summary>
        partial class Timeline : global::Pro.Entity.IPresentation.Types.ITimeline, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Cues are kept in a MapCollection of ICue rather than a property, the same collection
            /// type Calendar uses for events.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue> CuesV2_;
            /// <summary>
            /// Duration_ and TimecodeOffset_ are double properties and Loop_ and TimecodeEnable_
            /// are bool properties, each stored and observed as its own field.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty Duration_;
            private global::Pro.Entity.Properties.BoolObservableProperty Loop_;
            private global::Pro.Entity.Properties.BoolObservableProperty TimecodeEnable_;
            private global::Pro.Entity.Properties.DoubleObservableProperty TimecodeOffset_;
        }
    }
}
