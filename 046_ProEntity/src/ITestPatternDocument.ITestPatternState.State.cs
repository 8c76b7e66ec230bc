/*
 * Holds the private state of the test pattern state entity. Besides the change-sink, disposal and
 * storage fields it shares with the other entities, it has typed properties for a DisplayLocation
 * enum, an identify-screens flag, a LogoType enum, an optional specific screen Guid, an optional
 * test pattern Guid and an optional user logo Url.
 */
namespace Pro.Entity;

partial interface ITestPatternDocument
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITestPatternDocument.Types.TestPatternStateData"/>.</summary>
        partial class TestPatternStateData : global::Pro.Entity.ITestPatternDocument.Types.ITestPatternStateData, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITestPatternState.Types.DisplayLocation> DisplayLocation_;
            private global::Pro.Entity.Properties.BoolObservableProperty IdentifyScreens_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.LogoType> LogoType_;
            /// <summary>
            /// Both Guid properties here are optional kinds, unlike the plain Guid property used
            /// for Uuid on test pattern data, so either may hold no value.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty SpecificScreen_;
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty TestPatternId_;
            private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> UserLogoLocation_;
        }
    }
}
