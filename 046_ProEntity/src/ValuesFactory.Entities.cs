using Pro.Entity.Factory;

namespace Pro.Entity;

// Builds each entity type a property or collection holds: a fresh one, or one over a stored map
// under the given parent. One pair per entity class with the (ValuesFactory, IEntityScheduler,
// LoroMap, IParent) constructor, keyed by the interface it implements.
public partial class ValuesFactory
    : IInternalValueFactory<global::Pro.Entity.IAction>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IAudioInput>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ICapture>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IClear>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IClearGroup>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ICommunication>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IExternalPresentation>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMacro>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMedia>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMessage>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IPlaylistItem>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IProp>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ISlide>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ISlideDestination>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IStage>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ITimer>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IAudienceLookType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IAudioInputType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IClearGroupType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IDocumentType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IExternalPresentationType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ILabel>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMacroType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMaskType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMessageType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IMultiScreenType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IPlaylistItemType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.IPropClear>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideDestinationType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.IStageLayoutType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ITimerType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IJumpToTime>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPause>
    , IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPlay>
    , IInternalValueFactory<global::Pro.Entity.IAlignmentGuide>
    , IInternalValueFactory<global::Pro.Entity.IAudio>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.IDevice>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.ILogicalChannel>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.IOutputSetup>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.IPhysicalChannel>
    , IInternalValueFactory<global::Pro.Entity.IAudio.Types.ISettingsDocument>
    , IInternalValueFactory<global::Pro.Entity.IAudioInput>
    , IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode>
    , IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff>
    , IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn>
    , IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff>
    , IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn>
    , IInternalValueFactory<global::Pro.Entity.IBackground>
    , IInternalValueFactory<global::Pro.Entity.ICalendar>
    , IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent>
    , IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction>
    , IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro>
    , IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>
    , IInternalValueFactory<global::Pro.Entity.IClearGroupsDocument>
    , IInternalValueFactory<global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup>
    , IInternalValueFactory<global::Pro.Entity.IClock>
    , IInternalValueFactory<global::Pro.Entity.IClock.Types.IFormat>
    , IInternalValueFactory<global::Pro.Entity.ICloudAudioInput>
    , IInternalValueFactory<global::Pro.Entity.ICloudProPresenterScreen>
    , IInternalValueFactory<global::Pro.Entity.ICloudVideoInput>
    , IInternalValueFactory<global::Pro.Entity.ICollectionElementType>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationCommand>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationCommand.Types.IParameters>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceCloud>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceLocal>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceOption>
    , IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode>
    , IInternalValueFactory<global::Pro.Entity.ICopyrightLayout>
    , IInternalValueFactory<global::Pro.Entity.ICornerValues>
    , IInternalValueFactory<global::Pro.Entity.ICue>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IBus>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting>
    , IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.ISetup>
    , IInternalValueFactory<global::Pro.Entity.IDisplayMode>
    , IInternalValueFactory<global::Pro.Entity.IEdgeBlend>
    , IInternalValueFactory<global::Pro.Entity.IEdgeBlend.Types.IScreen>
    , IInternalValueFactory<global::Pro.Entity.IEffect>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle>
    , IInternalValueFactory<global::Pro.Entity.IEffect.Types.IPreset>
    , IInternalValueFactory<global::Pro.Entity.IFileProperties>
    , IInternalValueFactory<global::Pro.Entity.IFileProperties.Types.IRemoteProperties>
    , IInternalValueFactory<global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent>
    , IInternalValueFactory<global::Pro.Entity.IGraphics>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IColor>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IBackgroundEffect>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.ITextLineMask>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateFill>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IChordChart>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IOutputScreen>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusColor>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupColor>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupName>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPcoLive>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPlaylistItem>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentationNotes>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IRalvaviaText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideImage>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IStageMessage>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeStatus>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVideoCountdown>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVisibilityLink>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IEdgeInsets>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IElement>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFeather>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IGradient>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IPath>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IShadow>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IStroke>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IBackgroundEffect>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICapitalization>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IChord>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICutOutFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IMediaFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFont>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFontSize>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ITextGradientFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IBackgroundEffect>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ICutOutFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IMediaFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextGradientFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextSolidFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask>
    , IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill>
    , IInternalValueFactory<global::Pro.Entity.IGroup>
    , IInternalValueFactory<global::Pro.Entity.IHotKey>
    , IInternalValueFactory<global::Pro.Entity.IKeyMapping>
    , IInternalValueFactory<global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard>
    , IInternalValueFactory<global::Pro.Entity.IKeyMapping.Types.IMidiKeyboard>
    , IInternalValueFactory<global::Pro.Entity.IKeyMappingDocument>
    , IInternalValueFactory<global::Pro.Entity.ILayer>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.ILuma>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IWhite>
    , IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IStandard>
    , IInternalValueFactory<global::Pro.Entity.ILibrary>
    , IInternalValueFactory<global::Pro.Entity.ILibrary.Types.ILibraryArray>
    , IInternalValueFactory<global::Pro.Entity.ILibrary.Types.ILibraryItems>
    , IInternalValueFactory<global::Pro.Entity.ILibraryItem>
    , IInternalValueFactory<global::Pro.Entity.ILocalMessage>
    , IInternalValueFactory<global::Pro.Entity.ILocalTimer>
    , IInternalValueFactory<global::Pro.Entity.IMacrosDocument>
    , IInternalValueFactory<global::Pro.Entity.IMacrosDocument.Types.IMacro>
    , IInternalValueFactory<global::Pro.Entity.IMacrosDocument.Types.IMacroCollection>
    , IInternalValueFactory<global::Pro.Entity.IMedia>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudio>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.IOutput>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudioProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudioTypeProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IDrawingProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IHlsStreamTypeProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IImageTypeProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.ILiveVideoProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.ILiveVideoTypeProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IMetadata>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.ITransportProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.ITypeProperties.IImage>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.ITypeProperties.IVideo>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoDevice>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoTypeProperties>
    , IInternalValueFactory<global::Pro.Entity.IMedia.Types.IWebContentTypeProperties>
    , IInternalValueFactory<global::Pro.Entity.IMessage>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IClock>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IText>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.ITimer>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IClock>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IText>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.ITimer>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText>
    , IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer>
    , IInternalValueFactory<global::Pro.Entity.IMessageDocument>
    , IInternalValueFactory<global::Pro.Entity.IMessageLocalDocument>
    , IInternalValueFactory<global::Pro.Entity.IMusicKeyScale>
    , IInternalValueFactory<global::Pro.Entity.IOutputDisplay>
    , IInternalValueFactory<global::Pro.Entity.IOutputDisplay.Types.IBlackmagic>
    , IInternalValueFactory<global::Pro.Entity.IPlaylist>
    , IInternalValueFactory<global::Pro.Entity.IPlaylist.Types.IFolderDirectory>
    , IInternalValueFactory<global::Pro.Entity.IPlaylist.Types.IPlaylistArray>
    , IInternalValueFactory<global::Pro.Entity.IPlaylist.Types.IPlaylistItems>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistDocument>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IHeader>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.ICue>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IHeader>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IPlaceholder>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IVelreRel>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistLocal>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistLocalDocument>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IGroup>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IGroup>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IPlaylist>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IItem>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IHeader>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.ICue>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistNodeLocal>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistTemplate>
    , IInternalValueFactory<global::Pro.Entity.IPlaylistTemplate.Types.ITemplate>
    , IInternalValueFactory<global::Pro.Entity.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IArrangement>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IBibleReference>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IMusic>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IRalvavia>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ITimeline>
    , IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue>
    , IInternalValueFactory<global::Pro.Entity.IPresentationSlide>
    , IInternalValueFactory<global::Pro.Entity.IPresentationSlide.Types.INotes>
    , IInternalValueFactory<global::Pro.Entity.IProAudienceLook>
    , IInternalValueFactory<global::Pro.Entity.IProAudienceLook.Types.IProScreenLook>
    , IInternalValueFactory<global::Pro.Entity.IProGroupsDocument>
    , IInternalValueFactory<global::Pro.Entity.IProLabelsDocument>
    , IInternalValueFactory<global::Pro.Entity.IProMask>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterCommunications>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterLocalCommunications>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterLocalWorkspace>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterScreen>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement>
    , IInternalValueFactory<global::Pro.Entity.IProPresenterWorkspace>
    , IInternalValueFactory<global::Pro.Entity.IPropDocument>
    , IInternalValueFactory<global::Pro.Entity.IPropDocument.Types.IPropCollection>
    , IInternalValueFactory<global::Pro.Entity.IPropSlide>
    , IInternalValueFactory<global::Pro.Entity.IProviderInfo>
    , IInternalValueFactory<global::Pro.Entity.IRalvaviaDocument>
    , IInternalValueFactory<global::Pro.Entity.IRecording>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalPreset>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.IDisk>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IPreset>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ISettingsDocument>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.ISettingsLocalDocument>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IDisk>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination>
    , IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.ISource.IOutputScreen>
    , IInternalValueFactory<global::Pro.Entity.IScreen>
    , IInternalValueFactory<global::Pro.Entity.IScreen.Types.IAlphaSettings>
    , IInternalValueFactory<global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice>
    , IInternalValueFactory<global::Pro.Entity.IScreen.Types.IBlendCompensation>
    , IInternalValueFactory<global::Pro.Entity.IScreen.Types.IColorAdjustment>
    , IInternalValueFactory<global::Pro.Entity.ISlide>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IStatusText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>
    , IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller>
    , IInternalValueFactory<global::Pro.Entity.ISourceInfo>
    , IInternalValueFactory<global::Pro.Entity.ISourceInfo.Types.IFileProperties>
    , IInternalValueFactory<global::Pro.Entity.ISourceInfo.Types.IHlsProperties>
    , IInternalValueFactory<global::Pro.Entity.IStage>
    , IInternalValueFactory<global::Pro.Entity.IStage.Types.IDocument>
    , IInternalValueFactory<global::Pro.Entity.IStage.Types.ILayout>
    , IInternalValueFactory<global::Pro.Entity.IStage.Types.IScreenAssignment>
    , IInternalValueFactory<global::Pro.Entity.ITemplate>
    , IInternalValueFactory<global::Pro.Entity.ITemplate.Types.IDocument>
    , IInternalValueFactory<global::Pro.Entity.ITemplate.Types.ISlide>
    , IInternalValueFactory<global::Pro.Entity.ITemplateIdentification>
    , IInternalValueFactory<global::Pro.Entity.ITestPattern>
    , IInternalValueFactory<global::Pro.Entity.ITestPattern.Types.IBlendGrid>
    , IInternalValueFactory<global::Pro.Entity.ITestPattern.Types.ICustomColor>
    , IInternalValueFactory<global::Pro.Entity.ITestPattern.Types.IIntensityColor>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IBoolProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IColorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IDoubleProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IFontProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IIntProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ISelectorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IStringProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternStateData>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternRenderSettings>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternRenderSettings.Types.IOutput>
    , IInternalValueFactory<global::Pro.Entity.ITestPatternState>
    , IInternalValueFactory<global::Pro.Entity.ITimer>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdown>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime>
    , IInternalValueFactory<global::Pro.Entity.ITimer.Types.IFormat>
    , IInternalValueFactory<global::Pro.Entity.ITimersDocument>
    , IInternalValueFactory<global::Pro.Entity.ITimersLocalDocument>
    , IInternalValueFactory<global::Pro.Entity.ITransition>
    , IInternalValueFactory<global::Pro.Entity.ITransition.Types.IPreset>
    , IInternalValueFactory<global::Pro.Entity.ITransition.Types.ITextAnimation>
    , IInternalValueFactory<global::Pro.Entity.IVelreRelPlan>
    , IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem>
    , IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment>
    , IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem>
    , IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>
    , IInternalValueFactory<global::Pro.Entity.IVideoInput>
{
    global::Pro.Entity.IAction IFactory<global::Pro.Entity.IAction>.CreateInstance() => new global::Pro.Entity.ActionEntity(this, Scheduler);
    global::Pro.Entity.IAction IInternalValueFactory<global::Pro.Entity.IAction>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ActionEntity(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.AudienceLook(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IAudienceLook>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.AudienceLook(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IAudioInput IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IAudioInput>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.AudioInput(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IAudioInput IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IAudioInput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.AudioInput(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.ICapture IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ICapture>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Capture(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.ICapture IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ICapture>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Capture(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IClear IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IClear>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Clear(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IClear IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IClear>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Clear(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IClearGroup IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IClearGroup>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.ClearGroup(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IClearGroup IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IClearGroup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.ClearGroup(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.ICommunication IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ICommunication>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Communication(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.ICommunication IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ICommunication>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Communication(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IExternalPresentation IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IExternalPresentation>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.ExternalPresentation(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IExternalPresentation IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IExternalPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.ExternalPresentation(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IMacro IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMacro>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Macro(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IMacro IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMacro>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Macro(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IMedia IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMedia>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Media(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IMedia IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMedia>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Media(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IMessage IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMessage>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Message(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IMessage IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IMessage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Message(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IPlaylistItem IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IPlaylistItem>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.PlaylistItem(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IPlaylistItem IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IPlaylistItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.PlaylistItem(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.PresentationDocument(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IPresentationDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.PresentationDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IProp IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IProp>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Prop(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IProp IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IProp>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Prop(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.ISlide IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ISlide>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Slide(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.ISlide IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ISlide>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Slide(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.ISlideDestination IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ISlideDestination>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.SlideDestination(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.ISlideDestination IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ISlideDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.SlideDestination(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.IStage IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IStage>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Stage(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.IStage IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.IStage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Stage(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IActionTypeData.ITimer IFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ITimer>.CreateInstance() => new global::Pro.Entity.IAction.Types.IActionTypeData.Timer(this, Scheduler);
    global::Pro.Entity.IAction.Types.IActionTypeData.ITimer IInternalValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData.ITimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IActionTypeData.Timer(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IAudienceLookType IFactory<global::Pro.Entity.IAction.Types.IAudienceLookType>.CreateInstance() => new global::Pro.Entity.IAction.Types.AudienceLookType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IAudienceLookType IInternalValueFactory<global::Pro.Entity.IAction.Types.IAudienceLookType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.AudienceLookType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IAudioInputType IFactory<global::Pro.Entity.IAction.Types.IAudioInputType>.CreateInstance() => new global::Pro.Entity.IAction.Types.AudioInputType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IAudioInputType IInternalValueFactory<global::Pro.Entity.IAction.Types.IAudioInputType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.AudioInputType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICaptureType IFactory<global::Pro.Entity.IAction.Types.ICaptureType>.CreateInstance() => new global::Pro.Entity.IAction.Types.CaptureType(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICaptureType IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.CaptureType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart IFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.Start(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.Start(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop IFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.Stop(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.Stop(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart IFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICaptureType.Types.CaptureStart(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICaptureType.Types.CaptureStart(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop IFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICaptureType.Types.CaptureStop(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop IInternalValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICaptureType.Types.CaptureStop(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IClearGroupType IFactory<global::Pro.Entity.IAction.Types.IClearGroupType>.CreateInstance() => new global::Pro.Entity.IAction.Types.ClearGroupType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IClearGroupType IInternalValueFactory<global::Pro.Entity.IAction.Types.IClearGroupType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ClearGroupType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICommunicationType IFactory<global::Pro.Entity.IAction.Types.ICommunicationType>.CreateInstance() => new global::Pro.Entity.IAction.Types.CommunicationType(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICommunicationType IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.CommunicationType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand IFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICommunicationType.Types.Command(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICommunicationType.Types.Command(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand IFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.MidiCommand(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.MidiCommand(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand IFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand>.CreateInstance() => new global::Pro.Entity.IAction.Types.ICommunicationType.Types.MidiCommand(this, Scheduler);
    global::Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand IInternalValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ICommunicationType.Types.MidiCommand(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IDocumentType IFactory<global::Pro.Entity.IAction.Types.IDocumentType>.CreateInstance() => new global::Pro.Entity.IAction.Types.DocumentType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IDocumentType IInternalValueFactory<global::Pro.Entity.IAction.Types.IDocumentType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.DocumentType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IExternalPresentationType IFactory<global::Pro.Entity.IAction.Types.IExternalPresentationType>.CreateInstance() => new global::Pro.Entity.IAction.Types.ExternalPresentationType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IExternalPresentationType IInternalValueFactory<global::Pro.Entity.IAction.Types.IExternalPresentationType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ExternalPresentationType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ILabel IFactory<global::Pro.Entity.IAction.Types.ILabel>.CreateInstance() => new global::Pro.Entity.IAction.Types.Label(this, Scheduler);
    global::Pro.Entity.IAction.Types.ILabel IInternalValueFactory<global::Pro.Entity.IAction.Types.ILabel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.Label(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMacroType IFactory<global::Pro.Entity.IAction.Types.IMacroType>.CreateInstance() => new global::Pro.Entity.IAction.Types.MacroType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMacroType IInternalValueFactory<global::Pro.Entity.IAction.Types.IMacroType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.MacroType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMaskType IFactory<global::Pro.Entity.IAction.Types.IMaskType>.CreateInstance() => new global::Pro.Entity.IAction.Types.MaskType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMaskType IInternalValueFactory<global::Pro.Entity.IAction.Types.IMaskType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.MaskType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMediaType IFactory<global::Pro.Entity.IAction.Types.IMediaType>.CreateInstance() => new global::Pro.Entity.IAction.Types.MediaType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMediaType IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.MediaType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio IFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio>.CreateInstance() => new global::Pro.Entity.IAction.Types.IMediaType.Types.Audio(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IMediaType.Types.Audio(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio IFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio>.CreateInstance() => new global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.Audio(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.IAudio>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType.Audio(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker IFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>.CreateInstance() => new global::Pro.Entity.IAction.Types.IMediaType.Types.PlaybackMarker(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker IInternalValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IMediaType.Types.PlaybackMarker(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMessageType IFactory<global::Pro.Entity.IAction.Types.IMessageType>.CreateInstance() => new global::Pro.Entity.IAction.Types.MessageType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMessageType IInternalValueFactory<global::Pro.Entity.IAction.Types.IMessageType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.MessageType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IMultiScreenType IFactory<global::Pro.Entity.IAction.Types.IMultiScreenType>.CreateInstance() => new global::Pro.Entity.IAction.Types.MultiScreenType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IMultiScreenType IInternalValueFactory<global::Pro.Entity.IAction.Types.IMultiScreenType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.MultiScreenType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IPlaylistItemType IFactory<global::Pro.Entity.IAction.Types.IPlaylistItemType>.CreateInstance() => new global::Pro.Entity.IAction.Types.PlaylistItemType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IPlaylistItemType IInternalValueFactory<global::Pro.Entity.IAction.Types.IPlaylistItemType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.PlaylistItemType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IPropType IFactory<global::Pro.Entity.IAction.Types.IPropType>.CreateInstance() => new global::Pro.Entity.IAction.Types.PropType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IPropType IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.PropType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IPropType.Types.IPropClear IFactory<global::Pro.Entity.IAction.Types.IPropType.Types.IPropClear>.CreateInstance() => new global::Pro.Entity.IAction.Types.IPropType.Types.PropClear(this, Scheduler);
    global::Pro.Entity.IAction.Types.IPropType.Types.IPropClear IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.IPropClear>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IPropType.Types.PropClear(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger IFactory<global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger>.CreateInstance() => new global::Pro.Entity.IAction.Types.IPropType.Types.PropTrigger(this, Scheduler);
    global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IPropType.Types.PropTrigger(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear IFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear>.CreateInstance() => new global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.Clear(this, Scheduler);
    global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.IClear>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.Clear(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger IFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger>.CreateInstance() => new global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.Trigger(this, Scheduler);
    global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger IInternalValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.ITrigger>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType.Trigger(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ISlideDestinationType IFactory<global::Pro.Entity.IAction.Types.ISlideDestinationType>.CreateInstance() => new global::Pro.Entity.IAction.Types.SlideDestinationType(this, Scheduler);
    global::Pro.Entity.IAction.Types.ISlideDestinationType IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideDestinationType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.SlideDestinationType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ISlideType IFactory<global::Pro.Entity.IAction.Types.ISlideType>.CreateInstance() => new global::Pro.Entity.IAction.Types.SlideType(this, Scheduler);
    global::Pro.Entity.IAction.Types.ISlideType IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.SlideType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation IFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation>.CreateInstance() => new global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.Presentation(this, Scheduler);
    global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.Presentation(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp IFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp>.CreateInstance() => new global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.Prop(this, Scheduler);
    global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp IInternalValueFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.IProp>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide.Prop(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.IStageLayoutType IFactory<global::Pro.Entity.IAction.Types.IStageLayoutType>.CreateInstance() => new global::Pro.Entity.IAction.Types.StageLayoutType(this, Scheduler);
    global::Pro.Entity.IAction.Types.IStageLayoutType IInternalValueFactory<global::Pro.Entity.IAction.Types.IStageLayoutType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.StageLayoutType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ITimerType IFactory<global::Pro.Entity.IAction.Types.ITimerType>.CreateInstance() => new global::Pro.Entity.IAction.Types.TimerType(this, Scheduler);
    global::Pro.Entity.IAction.Types.ITimerType IInternalValueFactory<global::Pro.Entity.IAction.Types.ITimerType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.TimerType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ITransportControlType IFactory<global::Pro.Entity.IAction.Types.ITransportControlType>.CreateInstance() => new global::Pro.Entity.IAction.Types.TransportControlType(this, Scheduler);
    global::Pro.Entity.IAction.Types.ITransportControlType IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.TransportControlType(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ITransportControlType.Types.IJumpToTime IFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IJumpToTime>.CreateInstance() => new global::Pro.Entity.IAction.Types.ITransportControlType.Types.JumpToTime(this, Scheduler);
    global::Pro.Entity.IAction.Types.ITransportControlType.Types.IJumpToTime IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IJumpToTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ITransportControlType.Types.JumpToTime(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPause IFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPause>.CreateInstance() => new global::Pro.Entity.IAction.Types.ITransportControlType.Types.Pause(this, Scheduler);
    global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPause IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPause>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ITransportControlType.Types.Pause(this, Scheduler, map, parent);

    global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPlay IFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPlay>.CreateInstance() => new global::Pro.Entity.IAction.Types.ITransportControlType.Types.Play(this, Scheduler);
    global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPlay IInternalValueFactory<global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPlay>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAction.Types.ITransportControlType.Types.Play(this, Scheduler, map, parent);

    global::Pro.Entity.IAlignmentGuide IFactory<global::Pro.Entity.IAlignmentGuide>.CreateInstance() => new global::Pro.Entity.AlignmentGuide(this, Scheduler);
    global::Pro.Entity.IAlignmentGuide IInternalValueFactory<global::Pro.Entity.IAlignmentGuide>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.AlignmentGuide(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio IFactory<global::Pro.Entity.IAudio>.CreateInstance() => new global::Pro.Entity.Audio(this, Scheduler);
    global::Pro.Entity.IAudio IInternalValueFactory<global::Pro.Entity.IAudio>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Audio(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.IDevice IFactory<global::Pro.Entity.IAudio.Types.IDevice>.CreateInstance() => new global::Pro.Entity.IAudio.Types.Device(this, Scheduler);
    global::Pro.Entity.IAudio.Types.IDevice IInternalValueFactory<global::Pro.Entity.IAudio.Types.IDevice>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.Device(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat IFactory<global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat>.CreateInstance() => new global::Pro.Entity.IAudio.Types.IDevice.Types.Format(this, Scheduler);
    global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat IInternalValueFactory<global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.IDevice.Types.Format(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.ILogicalChannel IFactory<global::Pro.Entity.IAudio.Types.ILogicalChannel>.CreateInstance() => new global::Pro.Entity.IAudio.Types.LogicalChannel(this, Scheduler);
    global::Pro.Entity.IAudio.Types.ILogicalChannel IInternalValueFactory<global::Pro.Entity.IAudio.Types.ILogicalChannel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.LogicalChannel(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel IFactory<global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel>.CreateInstance() => new global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.OutputChannel(this, Scheduler);
    global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel IInternalValueFactory<global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.IOutputChannel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.ILogicalChannel.Types.OutputChannel(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.IOutputSetup IFactory<global::Pro.Entity.IAudio.Types.IOutputSetup>.CreateInstance() => new global::Pro.Entity.IAudio.Types.OutputSetup(this, Scheduler);
    global::Pro.Entity.IAudio.Types.IOutputSetup IInternalValueFactory<global::Pro.Entity.IAudio.Types.IOutputSetup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.OutputSetup(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.IPhysicalChannel IFactory<global::Pro.Entity.IAudio.Types.IPhysicalChannel>.CreateInstance() => new global::Pro.Entity.IAudio.Types.PhysicalChannel(this, Scheduler);
    global::Pro.Entity.IAudio.Types.IPhysicalChannel IInternalValueFactory<global::Pro.Entity.IAudio.Types.IPhysicalChannel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.PhysicalChannel(this, Scheduler, map, parent);

    global::Pro.Entity.IAudio.Types.ISettingsDocument IFactory<global::Pro.Entity.IAudio.Types.ISettingsDocument>.CreateInstance() => new global::Pro.Entity.IAudio.Types.SettingsDocument(this, Scheduler);
    global::Pro.Entity.IAudio.Types.ISettingsDocument IInternalValueFactory<global::Pro.Entity.IAudio.Types.ISettingsDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudio.Types.SettingsDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IAudioInput IFactory<global::Pro.Entity.IAudioInput>.CreateInstance() => new global::Pro.Entity.AudioInput(this, Scheduler);
    global::Pro.Entity.IAudioInput IInternalValueFactory<global::Pro.Entity.IAudioInput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.AudioInput(this, Scheduler, map, parent);

    global::Pro.Entity.IAudioInput.Types.IBehaviorMode IFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode>.CreateInstance() => new global::Pro.Entity.IAudioInput.Types.BehaviorMode(this, Scheduler);
    global::Pro.Entity.IAudioInput.Types.IBehaviorMode IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudioInput.Types.BehaviorMode(this, Scheduler, map, parent);

    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff IFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff>.CreateInstance() => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.AutoOff(this, Scheduler);
    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.AutoOff(this, Scheduler, map, parent);

    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn IFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn>.CreateInstance() => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.AutoOn(this, Scheduler);
    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.AutoOn(this, Scheduler, map, parent);

    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff IFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff>.CreateInstance() => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.Off(this, Scheduler);
    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.Off(this, Scheduler, map, parent);

    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn IFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn>.CreateInstance() => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.On(this, Scheduler);
    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn IInternalValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.On(this, Scheduler, map, parent);

    global::Pro.Entity.IBackground IFactory<global::Pro.Entity.IBackground>.CreateInstance() => new global::Pro.Entity.Background(this, Scheduler);
    global::Pro.Entity.IBackground IInternalValueFactory<global::Pro.Entity.IBackground>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Background(this, Scheduler, map, parent);

    global::Pro.Entity.ICalendar IFactory<global::Pro.Entity.ICalendar>.CreateInstance() => new global::Pro.Entity.Calendar(this, Scheduler);
    global::Pro.Entity.ICalendar IInternalValueFactory<global::Pro.Entity.ICalendar>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Calendar(this, Scheduler, map, parent);

    global::Pro.Entity.ICalendar.Types.IEvent IFactory<global::Pro.Entity.ICalendar.Types.IEvent>.CreateInstance() => new global::Pro.Entity.ICalendar.Types.Event(this, Scheduler);
    global::Pro.Entity.ICalendar.Types.IEvent IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICalendar.Types.Event(this, Scheduler, map, parent);

    global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction IFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction>.CreateInstance() => new global::Pro.Entity.ICalendar.Types.IEvent.Types.Action(this, Scheduler);
    global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICalendar.Types.IEvent.Types.Action(this, Scheduler, map, parent);

    global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro IFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro>.CreateInstance() => new global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.Macro(this, Scheduler);
    global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.Macro(this, Scheduler, map, parent);

    global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist IFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>.CreateInstance() => new global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.Playlist(this, Scheduler);
    global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist IInternalValueFactory<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.Playlist(this, Scheduler, map, parent);

    global::Pro.Entity.IClearGroupsDocument IFactory<global::Pro.Entity.IClearGroupsDocument>.CreateInstance() => new global::Pro.Entity.ClearGroupsDocument(this, Scheduler);
    global::Pro.Entity.IClearGroupsDocument IInternalValueFactory<global::Pro.Entity.IClearGroupsDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ClearGroupsDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup IFactory<global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup>.CreateInstance() => new global::Pro.Entity.IClearGroupsDocument.Types.ClearGroup(this, Scheduler);
    global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup IInternalValueFactory<global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IClearGroupsDocument.Types.ClearGroup(this, Scheduler, map, parent);

    global::Pro.Entity.IClock IFactory<global::Pro.Entity.IClock>.CreateInstance() => new global::Pro.Entity.Clock(this, Scheduler);
    global::Pro.Entity.IClock IInternalValueFactory<global::Pro.Entity.IClock>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Clock(this, Scheduler, map, parent);

    global::Pro.Entity.IClock.Types.IFormat IFactory<global::Pro.Entity.IClock.Types.IFormat>.CreateInstance() => new global::Pro.Entity.IClock.Types.Format(this, Scheduler);
    global::Pro.Entity.IClock.Types.IFormat IInternalValueFactory<global::Pro.Entity.IClock.Types.IFormat>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IClock.Types.Format(this, Scheduler, map, parent);

    global::Pro.Entity.ICloudAudioInput IFactory<global::Pro.Entity.ICloudAudioInput>.CreateInstance() => new global::Pro.Entity.CloudAudioInput(this, Scheduler);
    global::Pro.Entity.ICloudAudioInput IInternalValueFactory<global::Pro.Entity.ICloudAudioInput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CloudAudioInput(this, Scheduler, map, parent);

    global::Pro.Entity.ICloudProPresenterScreen IFactory<global::Pro.Entity.ICloudProPresenterScreen>.CreateInstance() => new global::Pro.Entity.CloudProPresenterScreen(this, Scheduler);
    global::Pro.Entity.ICloudProPresenterScreen IInternalValueFactory<global::Pro.Entity.ICloudProPresenterScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CloudProPresenterScreen(this, Scheduler, map, parent);

    global::Pro.Entity.ICloudVideoInput IFactory<global::Pro.Entity.ICloudVideoInput>.CreateInstance() => new global::Pro.Entity.CloudVideoInput(this, Scheduler);
    global::Pro.Entity.ICloudVideoInput IInternalValueFactory<global::Pro.Entity.ICloudVideoInput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CloudVideoInput(this, Scheduler, map, parent);

    global::Pro.Entity.ICollectionElementType IFactory<global::Pro.Entity.ICollectionElementType>.CreateInstance() => new global::Pro.Entity.CollectionElementType(this, Scheduler);
    global::Pro.Entity.ICollectionElementType IInternalValueFactory<global::Pro.Entity.ICollectionElementType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CollectionElementType(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationCommand IFactory<global::Pro.Entity.ICommunicationCommand>.CreateInstance() => new global::Pro.Entity.CommunicationCommand(this, Scheduler);
    global::Pro.Entity.ICommunicationCommand IInternalValueFactory<global::Pro.Entity.ICommunicationCommand>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CommunicationCommand(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationCommand.Types.IParameters IFactory<global::Pro.Entity.ICommunicationCommand.Types.IParameters>.CreateInstance() => new global::Pro.Entity.ICommunicationCommand.Types.Parameters(this, Scheduler);
    global::Pro.Entity.ICommunicationCommand.Types.IParameters IInternalValueFactory<global::Pro.Entity.ICommunicationCommand.Types.IParameters>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationCommand.Types.Parameters(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice IFactory<global::Pro.Entity.ICommunicationDevice>.CreateInstance() => new global::Pro.Entity.CommunicationDevice(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice IInternalValueFactory<global::Pro.Entity.ICommunicationDevice>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CommunicationDevice(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware IFactory<global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware>.CreateInstance() => new global::Pro.Entity.ICommunicationDevice.Types.ArtnetHardware(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IArtnetHardware>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDevice.Types.ArtnetHardware(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware IFactory<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware>.CreateInstance() => new global::Pro.Entity.ICommunicationDevice.Types.MidiHardware(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDevice.Types.MidiHardware(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort IFactory<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort>.CreateInstance() => new global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.Port(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.IPort>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDevice.Types.IMidiHardware.Types.Port(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware IFactory<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware>.CreateInstance() => new global::Pro.Entity.ICommunicationDevice.Types.SerialHardware(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.ISerialHardware>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDevice.Types.SerialHardware(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware IFactory<global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware>.CreateInstance() => new global::Pro.Entity.ICommunicationDevice.Types.TcpHardware(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.ITcpHardware>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDevice.Types.TcpHardware(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware IFactory<global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware>.CreateInstance() => new global::Pro.Entity.ICommunicationDevice.Types.UdpHardware(this, Scheduler);
    global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware IInternalValueFactory<global::Pro.Entity.ICommunicationDevice.Types.IUdpHardware>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDevice.Types.UdpHardware(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDeviceCloud IFactory<global::Pro.Entity.ICommunicationDeviceCloud>.CreateInstance() => new global::Pro.Entity.CommunicationDeviceCloud(this, Scheduler);
    global::Pro.Entity.ICommunicationDeviceCloud IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceCloud>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CommunicationDeviceCloud(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDeviceLocal IFactory<global::Pro.Entity.ICommunicationDeviceLocal>.CreateInstance() => new global::Pro.Entity.CommunicationDeviceLocal(this, Scheduler);
    global::Pro.Entity.ICommunicationDeviceLocal IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceLocal>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CommunicationDeviceLocal(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDeviceOption IFactory<global::Pro.Entity.ICommunicationDeviceOption>.CreateInstance() => new global::Pro.Entity.CommunicationDeviceOption(this, Scheduler);
    global::Pro.Entity.ICommunicationDeviceOption IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceOption>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CommunicationDeviceOption(this, Scheduler, map, parent);

    global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode IFactory<global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode>.CreateInstance() => new global::Pro.Entity.ICommunicationDeviceOption.Types.OesProMode(this, Scheduler);
    global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode IInternalValueFactory<global::Pro.Entity.ICommunicationDeviceOption.Types.IOesProMode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ICommunicationDeviceOption.Types.OesProMode(this, Scheduler, map, parent);

    global::Pro.Entity.ICopyrightLayout IFactory<global::Pro.Entity.ICopyrightLayout>.CreateInstance() => new global::Pro.Entity.CopyrightLayout(this, Scheduler);
    global::Pro.Entity.ICopyrightLayout IInternalValueFactory<global::Pro.Entity.ICopyrightLayout>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CopyrightLayout(this, Scheduler, map, parent);

    global::Pro.Entity.ICornerValues IFactory<global::Pro.Entity.ICornerValues>.CreateInstance() => new global::Pro.Entity.CornerValues(this, Scheduler);
    global::Pro.Entity.ICornerValues IInternalValueFactory<global::Pro.Entity.ICornerValues>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.CornerValues(this, Scheduler, map, parent);

    global::Pro.Entity.ICue IFactory<global::Pro.Entity.ICue>.CreateInstance() => new global::Pro.Entity.Cue(this, Scheduler);
    global::Pro.Entity.ICue IInternalValueFactory<global::Pro.Entity.ICue>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Cue(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio IFactory<global::Pro.Entity.IDigitalAudio>.CreateInstance() => new global::Pro.Entity.DigitalAudio(this, Scheduler);
    global::Pro.Entity.IDigitalAudio IInternalValueFactory<global::Pro.Entity.IDigitalAudio>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.DigitalAudio(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.IBus IFactory<global::Pro.Entity.IDigitalAudio.Types.IBus>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.Bus(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.IBus IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IBus>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.Bus(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.IDevice IFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.Device(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.IDevice IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.Device(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel IFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Channel(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Channel(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat IFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Format(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IFormat>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Format(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap IFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Map(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Map(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting IFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Routing(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.IDevice.Types.Routing(this, Scheduler, map, parent);

    global::Pro.Entity.IDigitalAudio.Types.ISetup IFactory<global::Pro.Entity.IDigitalAudio.Types.ISetup>.CreateInstance() => new global::Pro.Entity.IDigitalAudio.Types.Setup(this, Scheduler);
    global::Pro.Entity.IDigitalAudio.Types.ISetup IInternalValueFactory<global::Pro.Entity.IDigitalAudio.Types.ISetup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IDigitalAudio.Types.Setup(this, Scheduler, map, parent);

    global::Pro.Entity.IDisplayMode IFactory<global::Pro.Entity.IDisplayMode>.CreateInstance() => new global::Pro.Entity.DisplayMode(this, Scheduler);
    global::Pro.Entity.IDisplayMode IInternalValueFactory<global::Pro.Entity.IDisplayMode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.DisplayMode(this, Scheduler, map, parent);

    global::Pro.Entity.IEdgeBlend IFactory<global::Pro.Entity.IEdgeBlend>.CreateInstance() => new global::Pro.Entity.EdgeBlend(this, Scheduler);
    global::Pro.Entity.IEdgeBlend IInternalValueFactory<global::Pro.Entity.IEdgeBlend>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.EdgeBlend(this, Scheduler, map, parent);

    global::Pro.Entity.IEdgeBlend.Types.IScreen IFactory<global::Pro.Entity.IEdgeBlend.Types.IScreen>.CreateInstance() => new global::Pro.Entity.IEdgeBlend.Types.Screen(this, Scheduler);
    global::Pro.Entity.IEdgeBlend.Types.IScreen IInternalValueFactory<global::Pro.Entity.IEdgeBlend.Types.IScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEdgeBlend.Types.Screen(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect IFactory<global::Pro.Entity.IEffect>.CreateInstance() => new global::Pro.Entity.Effect(this, Scheduler);
    global::Pro.Entity.IEffect IInternalValueFactory<global::Pro.Entity.IEffect>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Effect(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable>.CreateInstance() => new global::Pro.Entity.IEffect.Types.EffectVariable(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.EffectVariable(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectColor(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectColor(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectDirection(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectDirection(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectDouble(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDouble>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectDouble(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectFloat(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectFloat>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectFloat(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectGrouping(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectGrouping>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectGrouping(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectInt(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectInt>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectInt(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectMotion(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotion>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectMotion(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle IFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle>.CreateInstance() => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectMotionStyle(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle IInternalValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectMotionStyle>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.IEffectVariable.Types.EffectMotionStyle(this, Scheduler, map, parent);

    global::Pro.Entity.IEffect.Types.IPreset IFactory<global::Pro.Entity.IEffect.Types.IPreset>.CreateInstance() => new global::Pro.Entity.IEffect.Types.Preset(this, Scheduler);
    global::Pro.Entity.IEffect.Types.IPreset IInternalValueFactory<global::Pro.Entity.IEffect.Types.IPreset>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IEffect.Types.Preset(this, Scheduler, map, parent);

    global::Pro.Entity.IFileProperties IFactory<global::Pro.Entity.IFileProperties>.CreateInstance() => new global::Pro.Entity.FileProperties(this, Scheduler);
    global::Pro.Entity.IFileProperties IInternalValueFactory<global::Pro.Entity.IFileProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.FileProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IFileProperties.Types.IRemoteProperties IFactory<global::Pro.Entity.IFileProperties.Types.IRemoteProperties>.CreateInstance() => new global::Pro.Entity.IFileProperties.Types.RemoteProperties(this, Scheduler);
    global::Pro.Entity.IFileProperties.Types.IRemoteProperties IInternalValueFactory<global::Pro.Entity.IFileProperties.Types.IRemoteProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IFileProperties.Types.RemoteProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent IFactory<global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent>.CreateInstance() => new global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.ProContent(this, Scheduler);
    global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent IInternalValueFactory<global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.ProContent(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics IFactory<global::Pro.Entity.IGraphics>.CreateInstance() => new global::Pro.Entity.Graphics(this, Scheduler);
    global::Pro.Entity.IGraphics IInternalValueFactory<global::Pro.Entity.IGraphics>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Graphics(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IBackgroundEffect IFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.BackgroundEffect(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IBackgroundEffect IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.BackgroundEffect(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur IFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.BackgroundEffectBlur(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.BackgroundEffectBlur(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert IFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.BackgroundEffectInvert(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.BackgroundEffectInvert(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur IFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundBlur(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundBlur>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundBlur(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert IFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundInvert(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.IBackgroundInvert>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType.BackgroundInvert(this, Scheduler, map, parent);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IColor IFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IColor>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.Color(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IColor IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.Color(this, Scheduler, map, parent);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient IFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.Gradient(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IGradient>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.Gradient(this, Scheduler, map, parent);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia IFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.Media(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.Media(this, Scheduler, map, parent);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IBackgroundEffect IFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IBackgroundEffect>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.BackgroundEffect(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IBackgroundEffect IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IBackgroundEffect>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType.BackgroundEffect(this, Scheduler, map, parent);
    global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.ITextLineMask IFactory<global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.ITextLineMask>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.TextLineMask(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.ITextLineMask IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.ITextLineMask>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IElement.Types.IMask.TextLineMask(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateFill IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateFill>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateFill(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateFill IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateFill(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IChordChart IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IChordChart>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ChordChart(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IChordChart IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IChordChart>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ChordChart(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IOutputScreen IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IOutputScreen>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.OutputScreen(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IOutputScreen IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IOutputScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.OutputScreen(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAlternateText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateText(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AutoAdvanceTimeRemaining(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IAutoAdvanceTimeRemaining>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AutoAdvanceTimeRemaining(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusColor IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusColor>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusColor(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusColor IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusColor(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ICaptureStatusText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.CaptureStatusText(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupColor IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupColor>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupColor(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupColor IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupColor(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupName IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupName>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupName(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupName IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IGroupName>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.GroupName(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPcoLive IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPcoLive>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PcoLive(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPcoLive IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPcoLive>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PcoLive(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPlaylistItem IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPlaylistItem>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaylistItem(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPlaylistItem IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPlaylistItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaylistItem(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentation IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentation>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.Presentation(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentation IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.Presentation(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentationNotes IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentationNotes>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PresentationNotes(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentationNotes IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IPresentationNotes>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PresentationNotes(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IRalvaviaText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IRalvaviaText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RalvaviaText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IRalvaviaText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IRalvaviaText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RalvaviaText(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideImage IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideImage>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideImage(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideImage IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideImage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideImage(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ISlideText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideText(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IStageMessage IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IStageMessage>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.StageMessage(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IStageMessage IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IStageMessage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.StageMessage(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeStatus IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeStatus>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeStatus(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeStatus IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeStatus>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeStatus(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.ITimecodeText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeText(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVideoCountdown IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVideoCountdown>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VideoCountdown(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVideoCountdown IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVideoCountdown>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VideoCountdown(this, Scheduler, map, parent);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVisibilityLink IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVisibilityLink>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VisibilityLink(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVisibilityLink IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.IVisibilityLink>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VisibilityLink(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IEdgeInsets IFactory<global::Pro.Entity.IGraphics.Types.IEdgeInsets>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.EdgeInsets(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IEdgeInsets IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IEdgeInsets>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.EdgeInsets(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IElement IFactory<global::Pro.Entity.IGraphics.Types.IElement>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Element(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IElement IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IElement>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Element(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IFeather IFactory<global::Pro.Entity.IGraphics.Types.IFeather>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Feather(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IFeather IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFeather>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Feather(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IFill IFactory<global::Pro.Entity.IGraphics.Types.IFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Fill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Fill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IGradient IFactory<global::Pro.Entity.IGraphics.Types.IGradient>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Gradient(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IGradient IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IGradient>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Gradient(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop IFactory<global::Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IGradient.Types.ColorStop(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IGradient.Types.IColorStop>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IGradient.Types.ColorStop(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IPath IFactory<global::Pro.Entity.IGraphics.Types.IPath>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Path(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IPath IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IPath>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Path(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint IFactory<global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IPath.Types.BezierPoint(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IPath.Types.BezierPoint(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IShadow IFactory<global::Pro.Entity.IGraphics.Types.IShadow>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Shadow(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IShadow IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IShadow>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Shadow(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IStroke IFactory<global::Pro.Entity.IGraphics.Types.IStroke>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Stroke(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IStroke IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IStroke>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Stroke(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText IFactory<global::Pro.Entity.IGraphics.Types.IText>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.Text(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.Text(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.AlternateText(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.AlternateText(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.Attributes(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.Attributes(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.CustomAttribute(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.CustomAttribute(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IBackgroundEffect IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IBackgroundEffect>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.BackgroundEffect(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IBackgroundEffect IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IBackgroundEffect>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.BackgroundEffect(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICapitalization IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICapitalization>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Capitalization(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICapitalization IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICapitalization>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Capitalization(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IChord IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IChord>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Chord(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IChord IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IChord>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.Chord(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICutOutFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICutOutFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.CutOutFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICutOutFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ICutOutFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.CutOutFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IMediaFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IMediaFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.MediaFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IMediaFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IMediaFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.MediaFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFont IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFont>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFont(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFont IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFont>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFont(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFontSize IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFontSize>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFontSize(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFontSize IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IOriginalFontSize>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.OriginalFontSize(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ShouldPreserveForegroundColor(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ShouldPreserveForegroundColor(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ITextGradientFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ITextGradientFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.TextGradientFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ITextGradientFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.ITextGradientFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.TextGradientFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IBackgroundEffect IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IBackgroundEffect>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.BackgroundEffect(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IBackgroundEffect IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IBackgroundEffect>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.BackgroundEffect(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ICutOutFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ICutOutFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.CutOutFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ICutOutFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ICutOutFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.CutOutFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IMediaFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IMediaFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.MediaFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IMediaFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.IMediaFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.MediaFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextGradientFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextGradientFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextGradientFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextGradientFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextGradientFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextGradientFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextSolidFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextSolidFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextSolidFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextSolidFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.ITextSolidFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextSolidFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Paragraph(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Paragraph(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TabStop(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TabStop(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TextList(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TextList(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Underline(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Underline(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.ChordPro(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IChordPro>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.ChordPro(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.CutOutFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.CutOutFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.GradientFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.GradientFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.LineFillMask(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.LineFillMask(this, Scheduler, map, parent);

    global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill IFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill>.CreateInstance() => new global::Pro.Entity.IGraphics.Types.IText.Types.MediaFill(this, Scheduler);
    global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill IInternalValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IGraphics.Types.IText.Types.MediaFill(this, Scheduler, map, parent);

    global::Pro.Entity.IGroup IFactory<global::Pro.Entity.IGroup>.CreateInstance() => new global::Pro.Entity.Group(this, Scheduler);
    global::Pro.Entity.IGroup IInternalValueFactory<global::Pro.Entity.IGroup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Group(this, Scheduler, map, parent);

    global::Pro.Entity.IHotKey IFactory<global::Pro.Entity.IHotKey>.CreateInstance() => new global::Pro.Entity.HotKey(this, Scheduler);
    global::Pro.Entity.IHotKey IInternalValueFactory<global::Pro.Entity.IHotKey>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.HotKey(this, Scheduler, map, parent);

    global::Pro.Entity.IKeyMapping IFactory<global::Pro.Entity.IKeyMapping>.CreateInstance() => new global::Pro.Entity.KeyMapping(this, Scheduler);
    global::Pro.Entity.IKeyMapping IInternalValueFactory<global::Pro.Entity.IKeyMapping>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.KeyMapping(this, Scheduler, map, parent);

    global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard IFactory<global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard>.CreateInstance() => new global::Pro.Entity.IKeyMapping.Types.ComputerKeyboard(this, Scheduler);
    global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard IInternalValueFactory<global::Pro.Entity.IKeyMapping.Types.IComputerKeyboard>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IKeyMapping.Types.ComputerKeyboard(this, Scheduler, map, parent);

    global::Pro.Entity.IKeyMapping.Types.IMidiKeyboard IFactory<global::Pro.Entity.IKeyMapping.Types.IMidiKeyboard>.CreateInstance() => new global::Pro.Entity.IKeyMapping.Types.MidiKeyboard(this, Scheduler);
    global::Pro.Entity.IKeyMapping.Types.IMidiKeyboard IInternalValueFactory<global::Pro.Entity.IKeyMapping.Types.IMidiKeyboard>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IKeyMapping.Types.MidiKeyboard(this, Scheduler, map, parent);

    global::Pro.Entity.IKeyMappingDocument IFactory<global::Pro.Entity.IKeyMappingDocument>.CreateInstance() => new global::Pro.Entity.KeyMappingDocument(this, Scheduler);
    global::Pro.Entity.IKeyMappingDocument IInternalValueFactory<global::Pro.Entity.IKeyMappingDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.KeyMappingDocument(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer IFactory<global::Pro.Entity.ILayer>.CreateInstance() => new global::Pro.Entity.Layer(this, Scheduler);
    global::Pro.Entity.ILayer IInternalValueFactory<global::Pro.Entity.ILayer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Layer(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending IFactory<global::Pro.Entity.ILayer.Types.IBlending>.CreateInstance() => new global::Pro.Entity.ILayer.Types.Blending(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.Blending(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.Matte(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.Matte(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Alpha(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Alpha(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.ILuma IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.ILuma>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Luma(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.ILuma IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.ILuma>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Luma(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Alpha(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Alpha(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Luma(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.Luma(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.White(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.White(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IWhite IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IWhite>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.White(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IWhite IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IWhite>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.White(this, Scheduler, map, parent);

    global::Pro.Entity.ILayer.Types.IBlending.Types.IStandard IFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IStandard>.CreateInstance() => new global::Pro.Entity.ILayer.Types.IBlending.Types.Standard(this, Scheduler);
    global::Pro.Entity.ILayer.Types.IBlending.Types.IStandard IInternalValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IStandard>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILayer.Types.IBlending.Types.Standard(this, Scheduler, map, parent);

    global::Pro.Entity.ILibrary IFactory<global::Pro.Entity.ILibrary>.CreateInstance() => new global::Pro.Entity.Library(this, Scheduler);
    global::Pro.Entity.ILibrary IInternalValueFactory<global::Pro.Entity.ILibrary>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Library(this, Scheduler, map, parent);

    global::Pro.Entity.ILibrary.Types.ILibraryArray IFactory<global::Pro.Entity.ILibrary.Types.ILibraryArray>.CreateInstance() => new global::Pro.Entity.ILibrary.Types.LibraryArray(this, Scheduler);
    global::Pro.Entity.ILibrary.Types.ILibraryArray IInternalValueFactory<global::Pro.Entity.ILibrary.Types.ILibraryArray>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILibrary.Types.LibraryArray(this, Scheduler, map, parent);

    global::Pro.Entity.ILibrary.Types.ILibraryItems IFactory<global::Pro.Entity.ILibrary.Types.ILibraryItems>.CreateInstance() => new global::Pro.Entity.ILibrary.Types.LibraryItems(this, Scheduler);
    global::Pro.Entity.ILibrary.Types.ILibraryItems IInternalValueFactory<global::Pro.Entity.ILibrary.Types.ILibraryItems>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ILibrary.Types.LibraryItems(this, Scheduler, map, parent);

    global::Pro.Entity.ILibraryItem IFactory<global::Pro.Entity.ILibraryItem>.CreateInstance() => new global::Pro.Entity.LibraryItem(this, Scheduler);
    global::Pro.Entity.ILibraryItem IInternalValueFactory<global::Pro.Entity.ILibraryItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.LibraryItem(this, Scheduler, map, parent);

    global::Pro.Entity.ILocalMessage IFactory<global::Pro.Entity.ILocalMessage>.CreateInstance() => new global::Pro.Entity.LocalMessage(this, Scheduler);
    global::Pro.Entity.ILocalMessage IInternalValueFactory<global::Pro.Entity.ILocalMessage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.LocalMessage(this, Scheduler, map, parent);

    global::Pro.Entity.ILocalTimer IFactory<global::Pro.Entity.ILocalTimer>.CreateInstance() => new global::Pro.Entity.LocalTimer(this, Scheduler);
    global::Pro.Entity.ILocalTimer IInternalValueFactory<global::Pro.Entity.ILocalTimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.LocalTimer(this, Scheduler, map, parent);

    global::Pro.Entity.IMacrosDocument IFactory<global::Pro.Entity.IMacrosDocument>.CreateInstance() => new global::Pro.Entity.MacrosDocument(this, Scheduler);
    global::Pro.Entity.IMacrosDocument IInternalValueFactory<global::Pro.Entity.IMacrosDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.MacrosDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IMacrosDocument.Types.IMacro IFactory<global::Pro.Entity.IMacrosDocument.Types.IMacro>.CreateInstance() => new global::Pro.Entity.IMacrosDocument.Types.Macro(this, Scheduler);
    global::Pro.Entity.IMacrosDocument.Types.IMacro IInternalValueFactory<global::Pro.Entity.IMacrosDocument.Types.IMacro>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMacrosDocument.Types.Macro(this, Scheduler, map, parent);

    global::Pro.Entity.IMacrosDocument.Types.IMacroCollection IFactory<global::Pro.Entity.IMacrosDocument.Types.IMacroCollection>.CreateInstance() => new global::Pro.Entity.IMacrosDocument.Types.MacroCollection(this, Scheduler);
    global::Pro.Entity.IMacrosDocument.Types.IMacroCollection IInternalValueFactory<global::Pro.Entity.IMacrosDocument.Types.IMacroCollection>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMacrosDocument.Types.MacroCollection(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia IFactory<global::Pro.Entity.IMedia>.CreateInstance() => new global::Pro.Entity.Media(this, Scheduler);
    global::Pro.Entity.IMedia IInternalValueFactory<global::Pro.Entity.IMedia>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Media(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IAudio IFactory<global::Pro.Entity.IMedia.Types.IAudio>.CreateInstance() => new global::Pro.Entity.IMedia.Types.Audio(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IAudio IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudio>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.Audio(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel IFactory<global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel>.CreateInstance() => new global::Pro.Entity.IMedia.Types.IAudio.Types.Channel(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.IAudio.Types.Channel(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.IOutput IFactory<global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.IOutput>.CreateInstance() => new global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.Output(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.IOutput IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.IOutput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.IAudio.Types.IChannel.Types.Output(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IAudioProperties IFactory<global::Pro.Entity.IMedia.Types.IAudioProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.AudioProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IAudioProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudioProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.AudioProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IAudioTypeProperties IFactory<global::Pro.Entity.IMedia.Types.IAudioTypeProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.AudioTypeProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IAudioTypeProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IAudioTypeProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.AudioTypeProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IDrawingProperties IFactory<global::Pro.Entity.IMedia.Types.IDrawingProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.DrawingProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IDrawingProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IDrawingProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.DrawingProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IHlsStreamTypeProperties IFactory<global::Pro.Entity.IMedia.Types.IHlsStreamTypeProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.HlsStreamTypeProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IHlsStreamTypeProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IHlsStreamTypeProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.HlsStreamTypeProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IImageTypeProperties IFactory<global::Pro.Entity.IMedia.Types.IImageTypeProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.ImageTypeProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IImageTypeProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IImageTypeProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.ImageTypeProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.ILiveVideoProperties IFactory<global::Pro.Entity.IMedia.Types.ILiveVideoProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.LiveVideoProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.ILiveVideoProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.ILiveVideoProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.LiveVideoProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.ILiveVideoTypeProperties IFactory<global::Pro.Entity.IMedia.Types.ILiveVideoTypeProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.LiveVideoTypeProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.ILiveVideoTypeProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.ILiveVideoTypeProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.LiveVideoTypeProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IMetadata IFactory<global::Pro.Entity.IMedia.Types.IMetadata>.CreateInstance() => new global::Pro.Entity.IMedia.Types.Metadata(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IMetadata IInternalValueFactory<global::Pro.Entity.IMedia.Types.IMetadata>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.Metadata(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.ITransportProperties IFactory<global::Pro.Entity.IMedia.Types.ITransportProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.TransportProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.ITransportProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.ITransportProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.TransportProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.ITypeProperties.IImage IFactory<global::Pro.Entity.IMedia.Types.ITypeProperties.IImage>.CreateInstance() => new global::Pro.Entity.IMedia.Types.ITypeProperties.Image(this, Scheduler);
    global::Pro.Entity.IMedia.Types.ITypeProperties.IImage IInternalValueFactory<global::Pro.Entity.IMedia.Types.ITypeProperties.IImage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.ITypeProperties.Image(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.ITypeProperties.IVideo IFactory<global::Pro.Entity.IMedia.Types.ITypeProperties.IVideo>.CreateInstance() => new global::Pro.Entity.IMedia.Types.ITypeProperties.Video(this, Scheduler);
    global::Pro.Entity.IMedia.Types.ITypeProperties.IVideo IInternalValueFactory<global::Pro.Entity.IMedia.Types.ITypeProperties.IVideo>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.ITypeProperties.Video(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IVideoDevice IFactory<global::Pro.Entity.IMedia.Types.IVideoDevice>.CreateInstance() => new global::Pro.Entity.IMedia.Types.VideoDevice(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IVideoDevice IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoDevice>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.VideoDevice(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast IFactory<global::Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast>.CreateInstance() => new global::Pro.Entity.IMedia.Types.IVideoDevice.Types.AirCast(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.IVideoDevice.Types.AirCast(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IVideoProperties IFactory<global::Pro.Entity.IMedia.Types.IVideoProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.VideoProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IVideoProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.VideoProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IVideoTypeProperties IFactory<global::Pro.Entity.IMedia.Types.IVideoTypeProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.VideoTypeProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IVideoTypeProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IVideoTypeProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.VideoTypeProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMedia.Types.IWebContentTypeProperties IFactory<global::Pro.Entity.IMedia.Types.IWebContentTypeProperties>.CreateInstance() => new global::Pro.Entity.IMedia.Types.WebContentTypeProperties(this, Scheduler);
    global::Pro.Entity.IMedia.Types.IWebContentTypeProperties IInternalValueFactory<global::Pro.Entity.IMedia.Types.IWebContentTypeProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMedia.Types.WebContentTypeProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage IFactory<global::Pro.Entity.IMessage>.CreateInstance() => new global::Pro.Entity.Message(this, Scheduler);
    global::Pro.Entity.IMessage IInternalValueFactory<global::Pro.Entity.IMessage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Message(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.IToken IFactory<global::Pro.Entity.IMessage.Types.IToken>.CreateInstance() => new global::Pro.Entity.IMessage.Types.Token(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.Token(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock IFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock>.CreateInstance() => new global::Pro.Entity.IMessage.Types.IToken.Types.TokenTypeClock(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.IToken.Types.TokenTypeClock(this, Scheduler, map, parent);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IClock IFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IClock>.CreateInstance() => new global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.Clock(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IClock IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IClock>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.Clock(this, Scheduler, map, parent);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IText IFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IText>.CreateInstance() => new global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.Text(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IText IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.IText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.Text(this, Scheduler, map, parent);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.ITimer IFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.ITimer>.CreateInstance() => new global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.Timer(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.ITimer IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.ITimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType.Timer(this, Scheduler, map, parent);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IClock IFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IClock>.CreateInstance() => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.Clock(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IClock IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IClock>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.Clock(this, Scheduler, map, parent);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IText IFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IText>.CreateInstance() => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.Text(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IText IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.IText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.Text(this, Scheduler, map, parent);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.ITimer IFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.ITimer>.CreateInstance() => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.Timer(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.ITimer IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.ITimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType.Timer(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText IFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText>.CreateInstance() => new global::Pro.Entity.IMessage.Types.IToken.Types.TokenTypeText(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.IToken.Types.TokenTypeText(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer IFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer>.CreateInstance() => new global::Pro.Entity.IMessage.Types.IToken.Types.TokenTypeTimer(this, Scheduler);
    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer IInternalValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.IToken.Types.TokenTypeTimer(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.ITokenValue IFactory<global::Pro.Entity.IMessage.Types.ITokenValue>.CreateInstance() => new global::Pro.Entity.IMessage.Types.TokenValue(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.TokenValue(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock IFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock>.CreateInstance() => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.TokenValueClock(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.TokenValueClock(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText IFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText>.CreateInstance() => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.TokenValueText(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.TokenValueText(this, Scheduler, map, parent);

    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer IFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer>.CreateInstance() => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.TokenValueTimer(this, Scheduler);
    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer IInternalValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IMessage.Types.ITokenValue.Types.TokenValueTimer(this, Scheduler, map, parent);

    global::Pro.Entity.IMessageDocument IFactory<global::Pro.Entity.IMessageDocument>.CreateInstance() => new global::Pro.Entity.MessageDocument(this, Scheduler);
    global::Pro.Entity.IMessageDocument IInternalValueFactory<global::Pro.Entity.IMessageDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.MessageDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IMessageLocalDocument IFactory<global::Pro.Entity.IMessageLocalDocument>.CreateInstance() => new global::Pro.Entity.MessageLocalDocument(this, Scheduler);
    global::Pro.Entity.IMessageLocalDocument IInternalValueFactory<global::Pro.Entity.IMessageLocalDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.MessageLocalDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IMusicKeyScale IFactory<global::Pro.Entity.IMusicKeyScale>.CreateInstance() => new global::Pro.Entity.MusicKeyScale(this, Scheduler);
    global::Pro.Entity.IMusicKeyScale IInternalValueFactory<global::Pro.Entity.IMusicKeyScale>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.MusicKeyScale(this, Scheduler, map, parent);

    global::Pro.Entity.IOutputDisplay IFactory<global::Pro.Entity.IOutputDisplay>.CreateInstance() => new global::Pro.Entity.OutputDisplay(this, Scheduler);
    global::Pro.Entity.IOutputDisplay IInternalValueFactory<global::Pro.Entity.IOutputDisplay>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.OutputDisplay(this, Scheduler, map, parent);

    global::Pro.Entity.IOutputDisplay.Types.IBlackmagic IFactory<global::Pro.Entity.IOutputDisplay.Types.IBlackmagic>.CreateInstance() => new global::Pro.Entity.IOutputDisplay.Types.Blackmagic(this, Scheduler);
    global::Pro.Entity.IOutputDisplay.Types.IBlackmagic IInternalValueFactory<global::Pro.Entity.IOutputDisplay.Types.IBlackmagic>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IOutputDisplay.Types.Blackmagic(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylist IFactory<global::Pro.Entity.IPlaylist>.CreateInstance() => new global::Pro.Entity.Playlist(this, Scheduler);
    global::Pro.Entity.IPlaylist IInternalValueFactory<global::Pro.Entity.IPlaylist>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Playlist(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylist.Types.IFolderDirectory IFactory<global::Pro.Entity.IPlaylist.Types.IFolderDirectory>.CreateInstance() => new global::Pro.Entity.IPlaylist.Types.FolderDirectory(this, Scheduler);
    global::Pro.Entity.IPlaylist.Types.IFolderDirectory IInternalValueFactory<global::Pro.Entity.IPlaylist.Types.IFolderDirectory>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylist.Types.FolderDirectory(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylist.Types.IPlaylistArray IFactory<global::Pro.Entity.IPlaylist.Types.IPlaylistArray>.CreateInstance() => new global::Pro.Entity.IPlaylist.Types.PlaylistArray(this, Scheduler);
    global::Pro.Entity.IPlaylist.Types.IPlaylistArray IInternalValueFactory<global::Pro.Entity.IPlaylist.Types.IPlaylistArray>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylist.Types.PlaylistArray(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylist.Types.IPlaylistItems IFactory<global::Pro.Entity.IPlaylist.Types.IPlaylistItems>.CreateInstance() => new global::Pro.Entity.IPlaylist.Types.PlaylistItems(this, Scheduler);
    global::Pro.Entity.IPlaylist.Types.IPlaylistItems IInternalValueFactory<global::Pro.Entity.IPlaylist.Types.IPlaylistItems>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylist.Types.PlaylistItems(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistDocument IFactory<global::Pro.Entity.IPlaylistDocument>.CreateInstance() => new global::Pro.Entity.PlaylistDocument(this, Scheduler);
    global::Pro.Entity.IPlaylistDocument IInternalValueFactory<global::Pro.Entity.IPlaylistDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem IFactory<global::Pro.Entity.IPlaylistItem>.CreateInstance() => new global::Pro.Entity.PlaylistItem(this, Scheduler);
    global::Pro.Entity.IPlaylistItem IInternalValueFactory<global::Pro.Entity.IPlaylistItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistItem(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IHeader IFactory<global::Pro.Entity.IPlaylistItem.Types.IHeader>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.Header(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IHeader IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IHeader>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.Header(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IItemType.ICue IFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.ICue>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Cue(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IItemType.ICue IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.ICue>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Cue(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IItemType.IHeader IFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IHeader>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Header(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IItemType.IHeader IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IHeader>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Header(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder IFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Placeholder(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Placeholder(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation IFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Presentation(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.IItemType.Presentation(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel IFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.IItemType.VelreRel(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.IItemType.VelreRel(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IPlaceholder IFactory<global::Pro.Entity.IPlaylistItem.Types.IPlaceholder>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.Placeholder(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IPlaceholder IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IPlaceholder>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.Placeholder(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IPresentation IFactory<global::Pro.Entity.IPlaylistItem.Types.IPresentation>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.Presentation(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IPresentation IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.Presentation(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistItem.Types.IVelreRel IFactory<global::Pro.Entity.IPlaylistItem.Types.IVelreRel>.CreateInstance() => new global::Pro.Entity.IPlaylistItem.Types.VelreRel(this, Scheduler);
    global::Pro.Entity.IPlaylistItem.Types.IVelreRel IInternalValueFactory<global::Pro.Entity.IPlaylistItem.Types.IVelreRel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistItem.Types.VelreRel(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistLocal IFactory<global::Pro.Entity.IPlaylistLocal>.CreateInstance() => new global::Pro.Entity.PlaylistLocal(this, Scheduler);
    global::Pro.Entity.IPlaylistLocal IInternalValueFactory<global::Pro.Entity.IPlaylistLocal>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistLocal(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistLocalDocument IFactory<global::Pro.Entity.IPlaylistLocalDocument>.CreateInstance() => new global::Pro.Entity.PlaylistLocalDocument(this, Scheduler);
    global::Pro.Entity.IPlaylistLocalDocument IInternalValueFactory<global::Pro.Entity.IPlaylistLocalDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistLocalDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNode IFactory<global::Pro.Entity.IPlaylistNode>.CreateInstance() => new global::Pro.Entity.PlaylistNode(this, Scheduler);
    global::Pro.Entity.IPlaylistNode IInternalValueFactory<global::Pro.Entity.IPlaylistNode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistNode(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNode.Types.IGroup IFactory<global::Pro.Entity.IPlaylistNode.Types.IGroup>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.Group(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IGroup IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IGroup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.Group(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNode.Types.IItem IFactory<global::Pro.Entity.IPlaylistNode.Types.IItem>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.Item(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IItem IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.Item(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNode.Types.IKind.IGroup IFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IGroup>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IKind.Group(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IKind.IGroup IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IGroup>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IKind.Group(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNode.Types.IKind.IPlaylist IFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IPlaylist>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IKind.Playlist(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IKind.IPlaylist IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IPlaylist>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IKind.Playlist(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IKind.IItem IFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IItem>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IKind.Item(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IKind.IItem IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind.IItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IKind.Item(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory IFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.SmartDirectory(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData.SmartDirectory(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IHeader IFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IHeader>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Header(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IHeader IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IHeader>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Header(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPresentation IFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPresentation>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Presentation(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPresentation IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Presentation(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.ICue IFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.ICue>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Cue(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.ICue IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.ICue>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Cue(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel IFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.VelreRel(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.VelreRel(this, Scheduler, map, parent);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder IFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Placeholder(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.Placeholder(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNode.Types.IPlaylist IFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist>.CreateInstance() => new global::Pro.Entity.IPlaylistNode.Types.Playlist(this, Scheduler);
    global::Pro.Entity.IPlaylistNode.Types.IPlaylist IInternalValueFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistNode.Types.Playlist(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistNodeLocal IFactory<global::Pro.Entity.IPlaylistNodeLocal>.CreateInstance() => new global::Pro.Entity.PlaylistNodeLocal(this, Scheduler);
    global::Pro.Entity.IPlaylistNodeLocal IInternalValueFactory<global::Pro.Entity.IPlaylistNodeLocal>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistNodeLocal(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistTemplate IFactory<global::Pro.Entity.IPlaylistTemplate>.CreateInstance() => new global::Pro.Entity.PlaylistTemplate(this, Scheduler);
    global::Pro.Entity.IPlaylistTemplate IInternalValueFactory<global::Pro.Entity.IPlaylistTemplate>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PlaylistTemplate(this, Scheduler, map, parent);

    global::Pro.Entity.IPlaylistTemplate.Types.ITemplate IFactory<global::Pro.Entity.IPlaylistTemplate.Types.ITemplate>.CreateInstance() => new global::Pro.Entity.IPlaylistTemplate.Types.Template(this, Scheduler);
    global::Pro.Entity.IPlaylistTemplate.Types.ITemplate IInternalValueFactory<global::Pro.Entity.IPlaylistTemplate.Types.ITemplate>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPlaylistTemplate.Types.Template(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation IFactory<global::Pro.Entity.IPresentation>.CreateInstance() => new global::Pro.Entity.Presentation(this, Scheduler);
    global::Pro.Entity.IPresentation IInternalValueFactory<global::Pro.Entity.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Presentation(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.IArrangement IFactory<global::Pro.Entity.IPresentation.Types.IArrangement>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.Arrangement(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.IArrangement IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IArrangement>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.Arrangement(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.IBibleReference IFactory<global::Pro.Entity.IPresentation.Types.IBibleReference>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.BibleReference(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.IBibleReference IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IBibleReference>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.BibleReference(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode IFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.CueGroupPlacementNode(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.CueGroupPlacementNode(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode IFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.CueNode(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.CueNode(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode IFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.GroupNode(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.GroupNode(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing IFactory<global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.MultiTracksLicensing(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.MultiTracksLicensing(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.IMusic IFactory<global::Pro.Entity.IPresentation.Types.IMusic>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.Music(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.IMusic IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IMusic>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.Music(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.IRalvavia IFactory<global::Pro.Entity.IPresentation.Types.IRalvavia>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.Ralvavia(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.IRalvavia IInternalValueFactory<global::Pro.Entity.IPresentation.Types.IRalvavia>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.Ralvavia(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.ITimeline IFactory<global::Pro.Entity.IPresentation.Types.ITimeline>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.Timeline(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.ITimeline IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ITimeline>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.Timeline(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue IFactory<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue>.CreateInstance() => new global::Pro.Entity.IPresentation.Types.ITimeline.Types.Cue(this, Scheduler);
    global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue IInternalValueFactory<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentation.Types.ITimeline.Types.Cue(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentationSlide IFactory<global::Pro.Entity.IPresentationSlide>.CreateInstance() => new global::Pro.Entity.PresentationSlide(this, Scheduler);
    global::Pro.Entity.IPresentationSlide IInternalValueFactory<global::Pro.Entity.IPresentationSlide>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PresentationSlide(this, Scheduler, map, parent);

    global::Pro.Entity.IPresentationSlide.Types.INotes IFactory<global::Pro.Entity.IPresentationSlide.Types.INotes>.CreateInstance() => new global::Pro.Entity.IPresentationSlide.Types.Notes(this, Scheduler);
    global::Pro.Entity.IPresentationSlide.Types.INotes IInternalValueFactory<global::Pro.Entity.IPresentationSlide.Types.INotes>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPresentationSlide.Types.Notes(this, Scheduler, map, parent);

    global::Pro.Entity.IProAudienceLook IFactory<global::Pro.Entity.IProAudienceLook>.CreateInstance() => new global::Pro.Entity.ProAudienceLook(this, Scheduler);
    global::Pro.Entity.IProAudienceLook IInternalValueFactory<global::Pro.Entity.IProAudienceLook>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProAudienceLook(this, Scheduler, map, parent);

    global::Pro.Entity.IProAudienceLook.Types.IProScreenLook IFactory<global::Pro.Entity.IProAudienceLook.Types.IProScreenLook>.CreateInstance() => new global::Pro.Entity.IProAudienceLook.Types.ProScreenLook(this, Scheduler);
    global::Pro.Entity.IProAudienceLook.Types.IProScreenLook IInternalValueFactory<global::Pro.Entity.IProAudienceLook.Types.IProScreenLook>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IProAudienceLook.Types.ProScreenLook(this, Scheduler, map, parent);

    global::Pro.Entity.IProGroupsDocument IFactory<global::Pro.Entity.IProGroupsDocument>.CreateInstance() => new global::Pro.Entity.ProGroupsDocument(this, Scheduler);
    global::Pro.Entity.IProGroupsDocument IInternalValueFactory<global::Pro.Entity.IProGroupsDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProGroupsDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IProLabelsDocument IFactory<global::Pro.Entity.IProLabelsDocument>.CreateInstance() => new global::Pro.Entity.ProLabelsDocument(this, Scheduler);
    global::Pro.Entity.IProLabelsDocument IInternalValueFactory<global::Pro.Entity.IProLabelsDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProLabelsDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IProMask IFactory<global::Pro.Entity.IProMask>.CreateInstance() => new global::Pro.Entity.ProMask(this, Scheduler);
    global::Pro.Entity.IProMask IInternalValueFactory<global::Pro.Entity.IProMask>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProMask(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterCommunications IFactory<global::Pro.Entity.IProPresenterCommunications>.CreateInstance() => new global::Pro.Entity.ProPresenterCommunications(this, Scheduler);
    global::Pro.Entity.IProPresenterCommunications IInternalValueFactory<global::Pro.Entity.IProPresenterCommunications>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProPresenterCommunications(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterLocalCommunications IFactory<global::Pro.Entity.IProPresenterLocalCommunications>.CreateInstance() => new global::Pro.Entity.ProPresenterLocalCommunications(this, Scheduler);
    global::Pro.Entity.IProPresenterLocalCommunications IInternalValueFactory<global::Pro.Entity.IProPresenterLocalCommunications>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProPresenterLocalCommunications(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterLocalWorkspace IFactory<global::Pro.Entity.IProPresenterLocalWorkspace>.CreateInstance() => new global::Pro.Entity.ProPresenterLocalWorkspace(this, Scheduler);
    global::Pro.Entity.IProPresenterLocalWorkspace IInternalValueFactory<global::Pro.Entity.IProPresenterLocalWorkspace>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProPresenterLocalWorkspace(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterScreen IFactory<global::Pro.Entity.IProPresenterScreen>.CreateInstance() => new global::Pro.Entity.ProPresenterScreen(this, Scheduler);
    global::Pro.Entity.IProPresenterScreen IInternalValueFactory<global::Pro.Entity.IProPresenterScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProPresenterScreen(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement IFactory<global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement>.CreateInstance() => new global::Pro.Entity.IProPresenterScreen.Types.CombinedArrangement(this, Scheduler);
    global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement IInternalValueFactory<global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IProPresenterScreen.Types.CombinedArrangement(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement IFactory<global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement>.CreateInstance() => new global::Pro.Entity.IProPresenterScreen.Types.EdgeBlendArrangement(this, Scheduler);
    global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement IInternalValueFactory<global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IProPresenterScreen.Types.EdgeBlendArrangement(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement IFactory<global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement>.CreateInstance() => new global::Pro.Entity.IProPresenterScreen.Types.SingleArrangement(this, Scheduler);
    global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement IInternalValueFactory<global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IProPresenterScreen.Types.SingleArrangement(this, Scheduler, map, parent);

    global::Pro.Entity.IProPresenterWorkspace IFactory<global::Pro.Entity.IProPresenterWorkspace>.CreateInstance() => new global::Pro.Entity.ProPresenterWorkspace(this, Scheduler);
    global::Pro.Entity.IProPresenterWorkspace IInternalValueFactory<global::Pro.Entity.IProPresenterWorkspace>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProPresenterWorkspace(this, Scheduler, map, parent);

    global::Pro.Entity.IPropDocument IFactory<global::Pro.Entity.IPropDocument>.CreateInstance() => new global::Pro.Entity.PropDocument(this, Scheduler);
    global::Pro.Entity.IPropDocument IInternalValueFactory<global::Pro.Entity.IPropDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PropDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IPropDocument.Types.IPropCollection IFactory<global::Pro.Entity.IPropDocument.Types.IPropCollection>.CreateInstance() => new global::Pro.Entity.IPropDocument.Types.PropCollection(this, Scheduler);
    global::Pro.Entity.IPropDocument.Types.IPropCollection IInternalValueFactory<global::Pro.Entity.IPropDocument.Types.IPropCollection>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IPropDocument.Types.PropCollection(this, Scheduler, map, parent);

    global::Pro.Entity.IPropSlide IFactory<global::Pro.Entity.IPropSlide>.CreateInstance() => new global::Pro.Entity.PropSlide(this, Scheduler);
    global::Pro.Entity.IPropSlide IInternalValueFactory<global::Pro.Entity.IPropSlide>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.PropSlide(this, Scheduler, map, parent);

    global::Pro.Entity.IProviderInfo IFactory<global::Pro.Entity.IProviderInfo>.CreateInstance() => new global::Pro.Entity.ProviderInfo(this, Scheduler);
    global::Pro.Entity.IProviderInfo IInternalValueFactory<global::Pro.Entity.IProviderInfo>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ProviderInfo(this, Scheduler, map, parent);

    global::Pro.Entity.IRalvaviaDocument IFactory<global::Pro.Entity.IRalvaviaDocument>.CreateInstance() => new global::Pro.Entity.RalvaviaDocument(this, Scheduler);
    global::Pro.Entity.IRalvaviaDocument IInternalValueFactory<global::Pro.Entity.IRalvaviaDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.RalvaviaDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording IFactory<global::Pro.Entity.IRecording>.CreateInstance() => new global::Pro.Entity.Recording(this, Scheduler);
    global::Pro.Entity.IRecording IInternalValueFactory<global::Pro.Entity.IRecording>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Recording(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ILocalPreset IFactory<global::Pro.Entity.IRecording.Types.ILocalPreset>.CreateInstance() => new global::Pro.Entity.IRecording.Types.LocalPreset(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ILocalPreset IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalPreset>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.LocalPreset(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ILocalStream IFactory<global::Pro.Entity.IRecording.Types.ILocalStream>.CreateInstance() => new global::Pro.Entity.IRecording.Types.LocalStream(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ILocalStream IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.LocalStream(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination IFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination>.CreateInstance() => new global::Pro.Entity.IRecording.Types.ILocalStream.Types.LocalDestination(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.ILocalStream.Types.LocalDestination(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination IFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination>.CreateInstance() => new global::Pro.Entity.IRecording.Types.ILocalStream.Types.LocalDiskDestination(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.ILocalStream.Types.LocalDiskDestination(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.IDisk IFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.IDisk>.CreateInstance() => new global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.Disk(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.IDisk IInternalValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.IDisk>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.Disk(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IPreset IFactory<global::Pro.Entity.IRecording.Types.IPreset>.CreateInstance() => new global::Pro.Entity.IRecording.Types.Preset(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IPreset IInternalValueFactory<global::Pro.Entity.IRecording.Types.IPreset>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.Preset(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ISettingsDocument IFactory<global::Pro.Entity.IRecording.Types.ISettingsDocument>.CreateInstance() => new global::Pro.Entity.IRecording.Types.SettingsDocument(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ISettingsDocument IInternalValueFactory<global::Pro.Entity.IRecording.Types.ISettingsDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.SettingsDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.ISettingsLocalDocument IFactory<global::Pro.Entity.IRecording.Types.ISettingsLocalDocument>.CreateInstance() => new global::Pro.Entity.IRecording.Types.SettingsLocalDocument(this, Scheduler);
    global::Pro.Entity.IRecording.Types.ISettingsLocalDocument IInternalValueFactory<global::Pro.Entity.IRecording.Types.ISettingsLocalDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.SettingsLocalDocument(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream IFactory<global::Pro.Entity.IRecording.Types.IStream>.CreateInstance() => new global::Pro.Entity.IRecording.Types.Stream(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.Stream(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.Destination(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.Destination(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IDisk IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IDisk>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Disk(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IDisk IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IDisk>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Disk(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Hls(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IHls>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Hls(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Resi(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IResi>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Resi(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Rtmp(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.IRtmp>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Rtmp(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.ISource.IOutputScreen IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.ISource.IOutputScreen>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.ISource.OutputScreen(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.ISource.IOutputScreen IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.ISource.IOutputScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.ISource.OutputScreen(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.Resi(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.Resi(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.DiskDestination(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.DiskDestination(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.Encoder(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IEncoder>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.Encoder(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.HlsDestination(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.HlsDestination(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.OutputScreenSource(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.OutputScreenSource(this, Scheduler, map, parent);

    global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination IFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination>.CreateInstance() => new global::Pro.Entity.IRecording.Types.IStream.Types.RtmpDestination(this, Scheduler);
    global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination IInternalValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IRecording.Types.IStream.Types.RtmpDestination(this, Scheduler, map, parent);

    global::Pro.Entity.IScreen IFactory<global::Pro.Entity.IScreen>.CreateInstance() => new global::Pro.Entity.Screen(this, Scheduler);
    global::Pro.Entity.IScreen IInternalValueFactory<global::Pro.Entity.IScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Screen(this, Scheduler, map, parent);

    global::Pro.Entity.IScreen.Types.IAlphaSettings IFactory<global::Pro.Entity.IScreen.Types.IAlphaSettings>.CreateInstance() => new global::Pro.Entity.IScreen.Types.AlphaSettings(this, Scheduler);
    global::Pro.Entity.IScreen.Types.IAlphaSettings IInternalValueFactory<global::Pro.Entity.IScreen.Types.IAlphaSettings>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IScreen.Types.AlphaSettings(this, Scheduler, map, parent);

    global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice IFactory<global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice>.CreateInstance() => new global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.AlphaDevice(this, Scheduler);
    global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice IInternalValueFactory<global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.AlphaDevice(this, Scheduler, map, parent);

    global::Pro.Entity.IScreen.Types.IBlendCompensation IFactory<global::Pro.Entity.IScreen.Types.IBlendCompensation>.CreateInstance() => new global::Pro.Entity.IScreen.Types.BlendCompensation(this, Scheduler);
    global::Pro.Entity.IScreen.Types.IBlendCompensation IInternalValueFactory<global::Pro.Entity.IScreen.Types.IBlendCompensation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IScreen.Types.BlendCompensation(this, Scheduler, map, parent);

    global::Pro.Entity.IScreen.Types.IColorAdjustment IFactory<global::Pro.Entity.IScreen.Types.IColorAdjustment>.CreateInstance() => new global::Pro.Entity.IScreen.Types.ColorAdjustment(this, Scheduler);
    global::Pro.Entity.IScreen.Types.IColorAdjustment IInternalValueFactory<global::Pro.Entity.IScreen.Types.IColorAdjustment>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IScreen.Types.ColorAdjustment(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide IFactory<global::Pro.Entity.ISlide>.CreateInstance() => new global::Pro.Entity.Slide(this, Scheduler);
    global::Pro.Entity.ISlide IInternalValueFactory<global::Pro.Entity.ISlide>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Slide(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement IFactory<global::Pro.Entity.ISlide.Types.IElement>.CreateInstance() => new global::Pro.Entity.ISlide.Types.Element(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.Element(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IBuild IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.Build(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IBuild IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.Build(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.ChildBuild(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.ChildBuild(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.DataLink(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.DataLink(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AlternateElementFill(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AlternateElementFill(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AlternateElementText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AlternateElementText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AudioCountdown(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AudioCountdown(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AutoAdvanceTimeRemaining(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.AutoAdvanceTimeRemaining(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.CaptureStatusColor(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.CaptureStatusColor(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.CaptureStatusText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.CaptureStatusText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ElapsedTime(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ElapsedTime(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.StatusText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.StatusText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.ElapsedTime(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IElapsedTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.ElapsedTime(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IStatusText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IStatusText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.StatusText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IStatusText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.IStatusText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.StatusText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ChordChart(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ChordChart(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ChordProChart(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ChordProChart(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ClockText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ClockText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ColorTrigger(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ColorTrigger(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.FileFeed(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.FileFeed(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupColor(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupColor(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupName(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupName(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.OutputScreen(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.OutputScreen(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PcoLive(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PcoLive(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerIdentifier(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerIdentifier(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.Name(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.Name(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.Time(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.Time(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PlaylistItem(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PlaylistItem(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.Presentation(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.Presentation(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PresentationNotes(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.PresentationNotes(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.RalvaviaText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.RalvaviaText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.RssFeed(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.RssFeed(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideCount(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideCount(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideImage(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideImage(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelColor(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelColor(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.SlideText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.StageMessage(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.StageMessage(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.Ticker(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.Ticker(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.FileType(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.FileType(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.RssType(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.RssType(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.TextType(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.TextType(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.TimecodeStatus(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.TimecodeStatus(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.TimecodeText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.TimecodeText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.TimerText(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.TimerText(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.VideoCountdown(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.VideoCountdown(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.VisibilityLink(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.VisibilityLink(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.Condition(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.Condition(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.AudioCountdownVisibility(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.AudioCountdownVisibility(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.CaptureSessionVisibility(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.CaptureSessionVisibility(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ElementVisibility(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ElementVisibility(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.TimerVisibility(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.TimerVisibility(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoCountdownVisibility(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoCountdownVisibility(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoInputVisibility(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoInputVisibility(this, Scheduler, map, parent);

    global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller IFactory<global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller>.CreateInstance() => new global::Pro.Entity.ISlide.Types.IElement.Types.TextScroller(this, Scheduler);
    global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller IInternalValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISlide.Types.IElement.Types.TextScroller(this, Scheduler, map, parent);

    global::Pro.Entity.ISourceInfo IFactory<global::Pro.Entity.ISourceInfo>.CreateInstance() => new global::Pro.Entity.SourceInfo(this, Scheduler);
    global::Pro.Entity.ISourceInfo IInternalValueFactory<global::Pro.Entity.ISourceInfo>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.SourceInfo(this, Scheduler, map, parent);

    global::Pro.Entity.ISourceInfo.Types.IFileProperties IFactory<global::Pro.Entity.ISourceInfo.Types.IFileProperties>.CreateInstance() => new global::Pro.Entity.ISourceInfo.Types.FileProperties(this, Scheduler);
    global::Pro.Entity.ISourceInfo.Types.IFileProperties IInternalValueFactory<global::Pro.Entity.ISourceInfo.Types.IFileProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISourceInfo.Types.FileProperties(this, Scheduler, map, parent);

    global::Pro.Entity.ISourceInfo.Types.IHlsProperties IFactory<global::Pro.Entity.ISourceInfo.Types.IHlsProperties>.CreateInstance() => new global::Pro.Entity.ISourceInfo.Types.HlsProperties(this, Scheduler);
    global::Pro.Entity.ISourceInfo.Types.IHlsProperties IInternalValueFactory<global::Pro.Entity.ISourceInfo.Types.IHlsProperties>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ISourceInfo.Types.HlsProperties(this, Scheduler, map, parent);

    global::Pro.Entity.IStage IFactory<global::Pro.Entity.IStage>.CreateInstance() => new global::Pro.Entity.Stage(this, Scheduler);
    global::Pro.Entity.IStage IInternalValueFactory<global::Pro.Entity.IStage>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Stage(this, Scheduler, map, parent);

    global::Pro.Entity.IStage.Types.IDocument IFactory<global::Pro.Entity.IStage.Types.IDocument>.CreateInstance() => new global::Pro.Entity.IStage.Types.Document(this, Scheduler);
    global::Pro.Entity.IStage.Types.IDocument IInternalValueFactory<global::Pro.Entity.IStage.Types.IDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IStage.Types.Document(this, Scheduler, map, parent);

    global::Pro.Entity.IStage.Types.ILayout IFactory<global::Pro.Entity.IStage.Types.ILayout>.CreateInstance() => new global::Pro.Entity.IStage.Types.Layout(this, Scheduler);
    global::Pro.Entity.IStage.Types.ILayout IInternalValueFactory<global::Pro.Entity.IStage.Types.ILayout>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IStage.Types.Layout(this, Scheduler, map, parent);

    global::Pro.Entity.IStage.Types.IScreenAssignment IFactory<global::Pro.Entity.IStage.Types.IScreenAssignment>.CreateInstance() => new global::Pro.Entity.IStage.Types.ScreenAssignment(this, Scheduler);
    global::Pro.Entity.IStage.Types.IScreenAssignment IInternalValueFactory<global::Pro.Entity.IStage.Types.IScreenAssignment>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IStage.Types.ScreenAssignment(this, Scheduler, map, parent);

    global::Pro.Entity.ITemplate IFactory<global::Pro.Entity.ITemplate>.CreateInstance() => new global::Pro.Entity.Template(this, Scheduler);
    global::Pro.Entity.ITemplate IInternalValueFactory<global::Pro.Entity.ITemplate>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Template(this, Scheduler, map, parent);

    global::Pro.Entity.ITemplate.Types.IDocument IFactory<global::Pro.Entity.ITemplate.Types.IDocument>.CreateInstance() => new global::Pro.Entity.ITemplate.Types.Document(this, Scheduler);
    global::Pro.Entity.ITemplate.Types.IDocument IInternalValueFactory<global::Pro.Entity.ITemplate.Types.IDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITemplate.Types.Document(this, Scheduler, map, parent);

    global::Pro.Entity.ITemplate.Types.ISlide IFactory<global::Pro.Entity.ITemplate.Types.ISlide>.CreateInstance() => new global::Pro.Entity.ITemplate.Types.Slide(this, Scheduler);
    global::Pro.Entity.ITemplate.Types.ISlide IInternalValueFactory<global::Pro.Entity.ITemplate.Types.ISlide>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITemplate.Types.Slide(this, Scheduler, map, parent);

    global::Pro.Entity.ITemplateIdentification IFactory<global::Pro.Entity.ITemplateIdentification>.CreateInstance() => new global::Pro.Entity.TemplateIdentification(this, Scheduler);
    global::Pro.Entity.ITemplateIdentification IInternalValueFactory<global::Pro.Entity.ITemplateIdentification>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TemplateIdentification(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPattern IFactory<global::Pro.Entity.ITestPattern>.CreateInstance() => new global::Pro.Entity.TestPattern(this, Scheduler);
    global::Pro.Entity.ITestPattern IInternalValueFactory<global::Pro.Entity.ITestPattern>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TestPattern(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPattern.Types.IBlendGrid IFactory<global::Pro.Entity.ITestPattern.Types.IBlendGrid>.CreateInstance() => new global::Pro.Entity.ITestPattern.Types.BlendGrid(this, Scheduler);
    global::Pro.Entity.ITestPattern.Types.IBlendGrid IInternalValueFactory<global::Pro.Entity.ITestPattern.Types.IBlendGrid>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPattern.Types.BlendGrid(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPattern.Types.ICustomColor IFactory<global::Pro.Entity.ITestPattern.Types.ICustomColor>.CreateInstance() => new global::Pro.Entity.ITestPattern.Types.CustomColor(this, Scheduler);
    global::Pro.Entity.ITestPattern.Types.ICustomColor IInternalValueFactory<global::Pro.Entity.ITestPattern.Types.ICustomColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPattern.Types.CustomColor(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPattern.Types.IIntensityColor IFactory<global::Pro.Entity.ITestPattern.Types.IIntensityColor>.CreateInstance() => new global::Pro.Entity.ITestPattern.Types.IntensityColor(this, Scheduler);
    global::Pro.Entity.ITestPattern.Types.IIntensityColor IInternalValueFactory<global::Pro.Entity.ITestPattern.Types.IIntensityColor>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPattern.Types.IntensityColor(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition IFactory<global::Pro.Entity.ITestPatternDefinition>.CreateInstance() => new global::Pro.Entity.TestPatternDefinition(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TestPatternDefinition(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.BoolProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IBoolProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.BoolProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.ColorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IColorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.ColorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.DoubleProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.DoubleProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.FontProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IFontProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.FontProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IntProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IIntProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IntProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.Property(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.Property(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IBoolProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IBoolProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.BoolProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IBoolProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IBoolProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.BoolProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IColorProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IColorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ColorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IColorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IColorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ColorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IDoubleProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IDoubleProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.DoubleProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IDoubleProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IDoubleProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.DoubleProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IFontProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IFontProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.FontProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IFontProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IFontProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.FontProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IIntProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IIntProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IntProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IIntProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IIntProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IntProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ISelectorProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ISelectorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.SelectorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ISelectorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.ISelectorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.SelectorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IStringProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IStringProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.StringProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IStringProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.IStringProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType.StringProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.SelectorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.ISelectorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.SelectorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty IFactory<global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDefinition.Types.StringProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IStringProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDefinition.Types.StringProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument IFactory<global::Pro.Entity.ITestPatternDocument>.CreateInstance() => new global::Pro.Entity.TestPatternDocument(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument IInternalValueFactory<global::Pro.Entity.ITestPatternDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TestPatternDocument(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.TestPatternData(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.TestPatternData(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.BoolProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.BoolProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ColorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ColorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.DoubleProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.DoubleProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.FontProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.FontProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IntProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IntProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.Property(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.Property(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.BoolProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IBoolProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.BoolProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IColorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.DoubleProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IDoubleProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.DoubleProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.FontProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IFontProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.FontProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IntProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IIntProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IntProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.SelectorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ISelectorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.SelectorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.StringProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IStringProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.StringProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.SelectorProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.SelectorProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.StringProperty(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.StringProperty(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternStateData IFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternStateData>.CreateInstance() => new global::Pro.Entity.ITestPatternDocument.Types.TestPatternStateData(this, Scheduler);
    global::Pro.Entity.ITestPatternDocument.Types.ITestPatternStateData IInternalValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternStateData>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternDocument.Types.TestPatternStateData(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternRenderSettings IFactory<global::Pro.Entity.ITestPatternRenderSettings>.CreateInstance() => new global::Pro.Entity.TestPatternRenderSettings(this, Scheduler);
    global::Pro.Entity.ITestPatternRenderSettings IInternalValueFactory<global::Pro.Entity.ITestPatternRenderSettings>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TestPatternRenderSettings(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternRenderSettings.Types.IOutput IFactory<global::Pro.Entity.ITestPatternRenderSettings.Types.IOutput>.CreateInstance() => new global::Pro.Entity.ITestPatternRenderSettings.Types.Output(this, Scheduler);
    global::Pro.Entity.ITestPatternRenderSettings.Types.IOutput IInternalValueFactory<global::Pro.Entity.ITestPatternRenderSettings.Types.IOutput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITestPatternRenderSettings.Types.Output(this, Scheduler, map, parent);

    global::Pro.Entity.ITestPatternState IFactory<global::Pro.Entity.ITestPatternState>.CreateInstance() => new global::Pro.Entity.TestPatternState(this, Scheduler);
    global::Pro.Entity.ITestPatternState IInternalValueFactory<global::Pro.Entity.ITestPatternState>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TestPatternState(this, Scheduler, map, parent);

    global::Pro.Entity.ITimer IFactory<global::Pro.Entity.ITimer>.CreateInstance() => new global::Pro.Entity.Timer(this, Scheduler);
    global::Pro.Entity.ITimer IInternalValueFactory<global::Pro.Entity.ITimer>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Timer(this, Scheduler, map, parent);

    global::Pro.Entity.ITimer.Types.IConfiguration IFactory<global::Pro.Entity.ITimer.Types.IConfiguration>.CreateInstance() => new global::Pro.Entity.ITimer.Types.Configuration(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.Configuration(this, Scheduler, map, parent);

    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdown IFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdown>.CreateInstance() => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.Countdown(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdown IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdown>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.Countdown(this, Scheduler, map, parent);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime IFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime>.CreateInstance() => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.CountdownToTime(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ICountdownToTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.CountdownToTime(this, Scheduler, map, parent);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime IFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime>.CreateInstance() => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ElapsedTime(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.IElapsedTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType.ElapsedTime(this, Scheduler, map, parent);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown IFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>.CreateInstance() => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.TimerTypeCountdown(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.TimerTypeCountdown(this, Scheduler, map, parent);

    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime IFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>.CreateInstance() => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.TimerTypeCountdownToTime(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.TimerTypeCountdownToTime(this, Scheduler, map, parent);

    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime IFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>.CreateInstance() => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.TimerTypeElapsedTime(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime IInternalValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.IConfiguration.Types.TimerTypeElapsedTime(this, Scheduler, map, parent);

    global::Pro.Entity.ITimer.Types.IFormat IFactory<global::Pro.Entity.ITimer.Types.IFormat>.CreateInstance() => new global::Pro.Entity.ITimer.Types.Format(this, Scheduler);
    global::Pro.Entity.ITimer.Types.IFormat IInternalValueFactory<global::Pro.Entity.ITimer.Types.IFormat>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITimer.Types.Format(this, Scheduler, map, parent);

    global::Pro.Entity.ITimersDocument IFactory<global::Pro.Entity.ITimersDocument>.CreateInstance() => new global::Pro.Entity.TimersDocument(this, Scheduler);
    global::Pro.Entity.ITimersDocument IInternalValueFactory<global::Pro.Entity.ITimersDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TimersDocument(this, Scheduler, map, parent);

    global::Pro.Entity.ITimersLocalDocument IFactory<global::Pro.Entity.ITimersLocalDocument>.CreateInstance() => new global::Pro.Entity.TimersLocalDocument(this, Scheduler);
    global::Pro.Entity.ITimersLocalDocument IInternalValueFactory<global::Pro.Entity.ITimersLocalDocument>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.TimersLocalDocument(this, Scheduler, map, parent);

    global::Pro.Entity.ITransition IFactory<global::Pro.Entity.ITransition>.CreateInstance() => new global::Pro.Entity.Transition(this, Scheduler);
    global::Pro.Entity.ITransition IInternalValueFactory<global::Pro.Entity.ITransition>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.Transition(this, Scheduler, map, parent);

    global::Pro.Entity.ITransition.Types.IPreset IFactory<global::Pro.Entity.ITransition.Types.IPreset>.CreateInstance() => new global::Pro.Entity.ITransition.Types.Preset(this, Scheduler);
    global::Pro.Entity.ITransition.Types.IPreset IInternalValueFactory<global::Pro.Entity.ITransition.Types.IPreset>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITransition.Types.Preset(this, Scheduler, map, parent);

    global::Pro.Entity.ITransition.Types.ITextAnimation IFactory<global::Pro.Entity.ITransition.Types.ITextAnimation>.CreateInstance() => new global::Pro.Entity.ITransition.Types.TextAnimation(this, Scheduler);
    global::Pro.Entity.ITransition.Types.ITextAnimation IInternalValueFactory<global::Pro.Entity.ITransition.Types.ITextAnimation>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.ITransition.Types.TextAnimation(this, Scheduler, map, parent);

    global::Pro.Entity.IVelreRelPlan IFactory<global::Pro.Entity.IVelreRelPlan>.CreateInstance() => new global::Pro.Entity.VelreRelPlan(this, Scheduler);
    global::Pro.Entity.IVelreRelPlan IInternalValueFactory<global::Pro.Entity.IVelreRelPlan>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.VelreRelPlan(this, Scheduler, map, parent);

    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem IFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem>.CreateInstance() => new global::Pro.Entity.IVelreRelPlan.Types.PlanItem(this, Scheduler);
    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IVelreRelPlan.Types.PlanItem(this, Scheduler, map, parent);

    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment IFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment>.CreateInstance() => new global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.Attachment(this, Scheduler);
    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.Attachment(this, Scheduler, map, parent);

    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem IFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem>.CreateInstance() => new global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.SongItem(this, Scheduler);
    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.SongItem(this, Scheduler, map, parent);

    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence IFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>.CreateInstance() => new global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.Sequence(this, Scheduler);
    global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence IInternalValueFactory<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.Sequence(this, Scheduler, map, parent);

    global::Pro.Entity.IVideoInput IFactory<global::Pro.Entity.IVideoInput>.CreateInstance() => new global::Pro.Entity.VideoInput(this, Scheduler);
    global::Pro.Entity.IVideoInput IInternalValueFactory<global::Pro.Entity.IVideoInput>.CreateInstance(LoroMap map, IParent? parent) => new global::Pro.Entity.VideoInput(this, Scheduler, map, parent);
}
