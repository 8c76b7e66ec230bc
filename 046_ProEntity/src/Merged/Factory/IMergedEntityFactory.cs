/*
 * Builds merged views that pair each remote entity or collection with its local counterpart.
 * Collection methods take the two source collections and return one IMergedCollection over their
 * merged items. Entity methods create single merged items from an id, and the Create<T> pair does
 * the same generically. The workspace, record settings and playlist methods wrap whole remote and
 * local documents into one merged object.
 */
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;

namespace Pro.Entity.Merged.Factory;

public interface IMergedEntityFactory
{
    #region Create Collections
    
    /// <summary>
    /// Timers are the one case here whose merged type is keyed (IKeyedMergedEntity) rather than
    /// rebindable.
    /// </summary>
    IMergedCollection<IMergedTimer> CreateTimerCollection(IComplexCollection<ITimer> remoteTimers, IComplexCollection<ILocalTimer> localTimers);
    
    IMergedCollection<IMergedScreen> CreateScreenCollection(IComplexCollection<ICloudProPresenterScreen> remoteScreens, IComplexCollection<IProPresenterScreen> localScreens);
    
    IMergedCollection<IMergedAudioInput> CreateAudioInputCollection(IComplexCollection<ICloudAudioInput> remoteAudioInputs, IComplexCollection<IAudioInput> localAudioInputs);
    
    IMergedCollection<IMergedVideoInput> CreateVideoInputCollection(IComplexCollection<ICloudVideoInput> remoteVideoInputs, IComplexCollection<IVideoInput> localVideoInputs);
    
    IMergedCollection<IMergedMessage> CreateMessageCollection(IComplexCollection<IMessage> remoteMessages, IComplexCollection<ILocalMessage> localMessages);
    #endregion

    #region Create Entities

    IMergedTimer CreateMergedTimer(Guid id);
    
    /// <summary>
    /// Screens also need their ScreenType at creation, unlike the other entities, which take only
    /// an id.
    /// </summary>
    IMergedScreen CreateMergedScreen(Guid id, IProPresenterScreen.Types.ScreenType screenType);
    
    IMergedAudioInput CreateMergedAudioInput(Guid id);
    
    IMergedVideoInput CreateMergedVideoInput(Guid id);
    
    IMergedMessage CreateMergedMessage(Guid id);
    
    /// <summary>
    /// Same argument pair as CreateInstance(remote, local) below; both return a merged workspace.
    /// </summary>
    IMergedProPresenterWorkspace CreateMergedProPresenterWorkspace(IProPresenterWorkspace remote, IProPresenterLocalWorkspace local);

    /// <summary>
    /// Creates a merged entity of type T: a capture destination case with no id, or an entity whose
    /// remote and local halves both carry the id.
    /// </summary>
    T Create<T>() where T : class;

    /// <summary>
    /// Id overload of Create&lt;T&gt;, for merged entities whose remote and local halves share that
    /// id.
    /// </summary>
    T Create<T>(Guid id) where T : class;

    /// <summary>The active capture preset of the record settings, created under the preset's id.</summary>
    IMergedCapturePreset CreateActivePreset(Guid id);

    /// <summary>
    /// The CreateCollection overloads differ only in parameter types; here remote tokens are paired
    /// with local token values.
    /// </summary>
    IMergedCollection<IMergedMessageToken> CreateCollection(IComplexCollection<IMessage.Types.IToken> remoteTokens, IComplexCollection<IMessage.Types.ITokenValue> localTokenValues);

    IMergedCollection<IMergedCommunicationDevice> CreateCollection(IComplexCollection<ICommunicationDeviceCloud> remoteDevices, IComplexCollection<ICommunicationDeviceLocal> localDevices);

    IMergedRecordSettings CreateInstance(IRecording.Types.ISettingsDocument remote, IRecording.Types.ISettingsLocalDocument local);

    IMergedProPresenterWorkspace CreateInstance(IProPresenterWorkspace remote, IProPresenterLocalWorkspace local);

    IMergedPlaylistDocument CreateInstance(IPlaylistDocument remote, IPlaylistLocalDocument local);

    #endregion
}
