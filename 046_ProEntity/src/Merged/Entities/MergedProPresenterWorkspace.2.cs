// ReSharper disable All
#nullable enable
#pragma warning disable

namespace Pro.Entity.Merged.Entities
{
    using System;
    using System.Reactive.Disposables;

    internal sealed partial class MergedProPresenterWorkspace : IMergedProPresenterWorkspace
        {
        /// <summary>
        /// Holds the three merged collections built in the constructor plus anything passed to
        /// RegisterLinkedDisposable. It is created by the field initializer, so it already exists
        /// when the constructor body adds to it.
        /// </summary>
        private readonly CompositeDisposable _disposables = new();

        /// <summary>
        /// Internal, so only code in this assembly can call it; the factory's
        /// CreateMergedProPresenterWorkspace does so and passes itself as mergedEntityFactory.
        /// </summary>
        internal MergedProPresenterWorkspace(global::Pro.Entity.IProPresenterWorkspace remote, global::Pro.Entity.IProPresenterLocalWorkspace local, global::Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory)
        {
        // Remote and Local are get-only and set only here, so every pass-through member stays
        // bound to these two workspaces for the object's lifetime; there is no Rebind as the audio
        // input and message wrappers have.
        Remote = remote;
        Local = local;
            // Pairs remote.CloudOutputScreens with local.ProScreens; the factory's screen
            // collection matches items across the two by equal Uuid.
            Screens = mergedEntityFactory.CreateScreenCollection(remote.CloudOutputScreens, local.ProScreens);
            // Video inputs and audio inputs below follow the same remote-then-local argument order
            // that the factory's Create...Collection methods expect.
            VideoInputs = mergedEntityFactory.CreateVideoInputCollection(remote.CloudVideoInputs, local.VideoInputs);
            AudioInputs = mergedEntityFactory.CreateAudioInputCollection(remote.CloudAudioInputs, local.AudioInputs);
            // The casts require each collection returned by the factory to implement IDisposable,
            // or the constructor throws InvalidCastException. Once the collections are added,
            // disposing the workspace disposes all three.
            _disposables.Add((IDisposable)Screens);
            _disposables.Add((IDisposable)VideoInputs);
            _disposables.Add((IDisposable)AudioInputs);
        }
        /// <summary>
        /// Supplies AudienceLooks, Masks, AudioSettings, SelectedLibraryName, RecordSettings,
        /// AudioInputTransitionTime and AudioChannelCount by direct pass-through.
        /// </summary>
        public global::Pro.Entity.IProPresenterWorkspace Remote { get; }

        /// <summary>
        /// Supplies DigitalAudioSetup, LiveAudienceLook and StageLayoutMappings by direct
        /// pass-through; the three merged collections are the only members that combine both
        /// workspaces.
        /// </summary>
        public global::Pro.Entity.IProPresenterLocalWorkspace Local { get; }

        #region Implementation of IMPAudienceLookCollectionContainer
        /// <inheritdoc/>
        public global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IProAudienceLook> AudienceLooks => Remote.AudienceLooks;
        #endregion

        #region Implementation of IMPProMaskCollectionContainer
        /// <inheritdoc/>
        public global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IProMask> Masks => Remote.Masks;
        #endregion

        #region Implementation of IHasAudioSettings
        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IAudio.Types.ISettingsDocument> AudioSettings => Remote.AudioSettings;
        #endregion

        #region Implementation of IHavingAudioVideoTransitionSettings
        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IObservableProperty<string> SelectedLibraryName => Remote.SelectedLibraryName;
        #endregion

        #region Implementation of IHasRecording
        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IRecording.Types.ISettingsDocument> RecordSettings => Remote.RecordSettings;
        #endregion

        #region Implementation of IHasTransferObject<CloudProPresenterWorkspaceDto>
        #endregion

        #region Implementation of IMPAudioInputCollectionContainer
        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IObservableProperty<double> AudioInputTransitionTime => Remote.AudioInputTransitionTime;

        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IObservableProperty<uint> AudioChannelCount => Remote.AudioChannelCount;
        #endregion

        #region Implementation of IHasSynchronousCloudAudioInputs
        /// <inheritdoc/>
        public Collections.IMergedCollection<Entities.IMergedAudioInput> AudioInputs { get; }
        #endregion

        #region Implementation of IMergedProPresenterScreenCollectionContainer
        /// <inheritdoc/>
        public Collections.IMergedCollection<Entities.IMergedScreen> Screens { get; }
        #endregion

        #region Implementation of IHasSynchronousCloudVideoInputs
        /// <inheritdoc/>
        public Collections.IMergedCollection<Entities.IMergedVideoInput> VideoInputs { get; }
        #endregion

        #region Implementation of IMPAudioDigitalMPSetup
        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.ISetup> DigitalAudioSetup => Local.DigitalAudioSetup;
        #endregion

        #region Implementation of IHasLocalMPProperty
        /// <inheritdoc/>
        public global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IProAudienceLook> LiveAudienceLook => Local.LiveAudienceLook;
        #endregion

        #region Implementation of IHasLocalStageLayoutMappings
        /// <inheritdoc/>
        public global::Pro.Entity.Collections.IComplexCollection<global::Pro.Entity.IStage.Types.IScreenAssignment> StageLayoutMappings => Local.StageLayoutMappings;
        #endregion

        #region Implementation of IMergedEntity
        /// <inheritdoc/>
        public void Dispose() => _disposables.Dispose();

        /// <inheritdoc/>
        public void RegisterLinkedDisposable(IDisposable disposable) => _disposables.Add(disposable);
            #endregion

    }
}
