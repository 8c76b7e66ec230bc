/*
 * Builds one lookup from entity interface types to small creation delegates, so callers can ask
 * for an object by its interface without naming the concrete class. The constructor makes one
 * Register call per interface and passes a lambda, so no entity object is built while the factory
 * is being set up. An object is built only when one of those lambdas is invoked later. Each lambda
 * captures the constructor's enableCRDT argument and passes it to the new object, so every object
 * made through one factory instance gets the flag chosen when that factory was built. The
 * interface's Generate<T> forwards to the inherited Generate<T>, so callers holding either
 * reference use the same registrations.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.IO;
using System.Text;

namespace Pro.EntityModels.Services
{
	/// <summary>
	/// Derives from ObjectFactoryBase&lt;IEntityObject&gt;, which supplies Register and Generate,
	/// and also implements IEntityObjectFactory. The class adds no fields of its own. All of its
	/// state is the set of registrations the base keeps, plus the flag captured inside each lambda.
	/// A caller that holds only an IEntityObjectFactory reaches the base's creation path through
	/// the explicit bridge at the end of the class.
	/// </summary>
	public class EntityObjectFactory
		: ObjectFactoryBase<IEntityObject>, IEntityObjectFactory
	{
		/// <summary>
		/// No base constructor is named, so the language runs ObjectFactoryBase's parameterless
		/// constructor first, and whatever the base sets up exists before the first Register call
		/// below. enableCRDT is not stored in a field; it lives on only inside the lambdas that
		/// capture it. The parameter is never reassigned, so every lambda sees the same value. Two
		/// factories built with true and false each hold their own captured value and produce
		/// differently flagged objects side by side.
		/// </summary>
		public EntityObjectFactory(bool enableCRDT)
		{
			// Register receives a delegate, not an object, so nothing is constructed here, and
			// each invocation of this lambda runs new again and returns a distinct URL instance.
			// The same holds for each line in this constructor. Every lambda body only constructs
			// one class with the captured flag and never calls back into the factory. No
			// registration therefore depends on another, and this code shows no reason the lines
			// must stay in this order.
			Register<IURL>(() => { return new Impl.URL(enableCRDT); });
			// A nested interface is named through its parent's Types member. In most lines the
			// implementing class sits at the matching path under Impl, as
			// IURL.Types.ILocalRelativePath pairs with Impl.URL.Types.LocalRelativePath. Keeping
			// that mirror when adding a type lets the pairing be checked by eye. Nested types
			// cannot be brought in by a namespace using directive, so the full dotted path is
			// needed on both sides.
			Register<IURL.Types.ILocalRelativePath>(() => { return new Impl.URL.Types.LocalRelativePath(enableCRDT); });
			Register<IURL.Types.IExternalRelativePath>(() => { return new Impl.URL.Types.ExternalRelativePath(enableCRDT); });
			// The two external-volume kinds sit one level below IExternalRelativePath and each
			// needs its own line. One Register call names exactly one type argument and one class
			// to construct, so registering the parent above creates nothing for its children.
			Register<IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume>(() => { return new Impl.URL.Types.ExternalRelativePath.Types.MacOSExternalVolume(enableCRDT); });
			Register<IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume>(() => { return new Impl.URL.Types.ExternalRelativePath.Types.Win32ExternalVolume(enableCRDT); });
			// IURLs is a separate interface from IURL and is built by its own class, so it has its
			// own entry rather than sharing the URL lambda.
			Register<IURLs>(() => { return new Impl.URLs(enableCRDT); });
			// This constructor adds entries for ILibrary's nested ILibraryArray and ILibraryItems
			// but none for ILibrary itself. ILibraryItem on the line after next is a top-level
			// interface, distinct from the nested ILibraryItems despite the similar name.
			Register<ILibrary.Types.ILibraryArray>(() => { return new Impl.Library.Types.LibraryArray(enableCRDT); });
			Register<ILibrary.Types.ILibraryItems>(() => { return new Impl.Library.Types.LibraryItems(enableCRDT); });
			Register<ILibraryItem>(() => { return new Impl.LibraryItem(enableCRDT); });
			// IColor is a top-level registration. IEffect.Types.IEffectColor and the color
			// properties in the test-pattern groups are different interfaces, each built by its
			// own class, and none of them uses this lambda.
			Register<IColor>(() => { return new Impl.Color(enableCRDT); });
			// The DigitalAudio group registers the parent plus its setup, bus and device types.
			// IDevice here is nested in IDigitalAudio and is a different type from
			// IAudio.Types.IDevice near the end of the constructor, so the two lines build
			// different classes even though the short names match.
			Register<IDigitalAudio>(() => { return new Impl.DigitalAudio(enableCRDT); });
			Register<IDigitalAudio.Types.ISetup>(() => { return new Impl.DigitalAudio.Types.Setup(enableCRDT); });
			Register<IDigitalAudio.Types.IBus>(() => { return new Impl.DigitalAudio.Types.Bus(enableCRDT); });
			Register<IDigitalAudio.Types.IDevice>(() => { return new Impl.DigitalAudio.Types.Device(enableCRDT); });
			// Each device sub-type (format, map, channel, routing) gets its own line. This
			// IFormat, IAudio.Types.IDevice.Types.IFormat, IClock.Types.IFormat and
			// ITimer.Types.IFormat are four distinct types, each with its own registration.
			Register<IDigitalAudio.Types.IDevice.Types.IFormat>(() => { return new Impl.DigitalAudio.Types.Device.Types.Format(enableCRDT); });
			Register<IDigitalAudio.Types.IDevice.Types.IMap>(() => { return new Impl.DigitalAudio.Types.Device.Types.Map(enableCRDT); });
			Register<IDigitalAudio.Types.IDevice.Types.IChannel>(() => { return new Impl.DigitalAudio.Types.Device.Types.Channel(enableCRDT); });
			Register<IDigitalAudio.Types.IDevice.Types.IRouting>(() => { return new Impl.DigitalAudio.Types.Device.Types.Routing(enableCRDT); });
			// Like every entry, this lambda passes only enableCRDT to the constructor. Any
			// identifier content therefore comes from the UUID class itself or from code that
			// fills the object after it is generated.
			Register<IUUID>(() => { return new Impl.UUID(enableCRDT); });
			Register<IEffect>(() => { return new Impl.Effect(enableCRDT); });
			// IEffectVariable and its five typed variants (int, float, double, color, direction)
			// are registered separately. No type argument appears twice in this constructor, so
			// requesting IEffectVariable yields the general class, not one of the variants.
			Register<IEffect.Types.IEffectVariable>(() => { return new Impl.Effect.Types.EffectVariable(enableCRDT); });
			Register<IEffect.Types.IEffectVariable.Types.IEffectInt>(() => { return new Impl.Effect.Types.EffectVariable.Types.EffectInt(enableCRDT); });
			Register<IEffect.Types.IEffectVariable.Types.IEffectFloat>(() => { return new Impl.Effect.Types.EffectVariable.Types.EffectFloat(enableCRDT); });
			Register<IEffect.Types.IEffectVariable.Types.IEffectDouble>(() => { return new Impl.Effect.Types.EffectVariable.Types.EffectDouble(enableCRDT); });
			Register<IEffect.Types.IEffectVariable.Types.IEffectColor>(() => { return new Impl.Effect.Types.EffectVariable.Types.EffectColor(enableCRDT); });
			Register<IEffect.Types.IEffectVariable.Types.IEffectDirection>(() => { return new Impl.Effect.Types.EffectVariable.Types.EffectDirection(enableCRDT); });
			// ITransition is top-level and separate from IAction.Types.ITransitionType in the
			// action group, and each is built by its own class.
			Register<ITransition>(() => { return new Impl.Transition(enableCRDT); });
			// FileProperties nests RemoteProperties, which nests ProContent. All three levels have
			// entries, so each can be requested on its own without going through its parent.
			Register<IFileProperties>(() => { return new Impl.FileProperties(enableCRDT); });
			Register<IFileProperties.Types.IRemoteProperties>(() => { return new Impl.FileProperties.Types.RemoteProperties(enableCRDT); });
			Register<IFileProperties.Types.IRemoteProperties.Types.IProContent>(() => { return new Impl.FileProperties.Types.RemoteProperties.Types.ProContent(enableCRDT); });
			Register<IFont>(() => { return new Impl.Font(enableCRDT); });
			Register<IIntRange>(() => { return new Impl.IntRange(enableCRDT); });
			// The Graphics group covers geometry (rect, point, size, edge insets), paths and
			// shapes, fills, background effects, gradients, shadows, strokes, feathers and text.
			// IGraphics.Types.IElement is not ISlide.Types.IElement: both are registered and build
			// different classes.
			Register<IGraphics>(() => { return new Impl.Graphics(enableCRDT); });
			Register<IGraphics.Types.IElement>(() => { return new Impl.Graphics.Types.Element(enableCRDT); });
			Register<IGraphics.Types.IRect>(() => { return new Impl.Graphics.Types.Rect(enableCRDT); });
			Register<IGraphics.Types.IPoint>(() => { return new Impl.Graphics.Types.Point(enableCRDT); });
			Register<IGraphics.Types.ISize>(() => { return new Impl.Graphics.Types.Size(enableCRDT); });
			Register<IGraphics.Types.IEdgeInsets>(() => { return new Impl.Graphics.Types.EdgeInsets(enableCRDT); });
			// IPath nests IBezierPoint and IShape, and IShape nests four concrete shapes. The
			// parent IShape has its own entry as well, so the general shape and each specific
			// shape can be created independently.
			Register<IGraphics.Types.IPath>(() => { return new Impl.Graphics.Types.Path(enableCRDT); });
			Register<IGraphics.Types.IPath.Types.IBezierPoint>(() => { return new Impl.Graphics.Types.Path.Types.BezierPoint(enableCRDT); });
			Register<IGraphics.Types.IPath.Types.IShape>(() => { return new Impl.Graphics.Types.Path.Types.Shape(enableCRDT); });
			Register<IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle>(() => { return new Impl.Graphics.Types.Path.Types.Shape.Types.RoundedRectangle(enableCRDT); });
			Register<IGraphics.Types.IPath.Types.IShape.Types.IArrow>(() => { return new Impl.Graphics.Types.Path.Types.Shape.Types.Arrow(enableCRDT); });
			Register<IGraphics.Types.IPath.Types.IShape.Types.IPolygon>(() => { return new Impl.Graphics.Types.Path.Types.Shape.Types.Polygon(enableCRDT); });
			Register<IGraphics.Types.IPath.Types.IShape.Types.IStar>(() => { return new Impl.Graphics.Types.Path.Types.Shape.Types.Star(enableCRDT); });
			Register<IGraphics.Types.IFill>(() => { return new Impl.Graphics.Types.Fill(enableCRDT); });
			Register<IGraphics.Types.IBackgroundEffect>(() => { return new Impl.Graphics.Types.BackgroundEffect(enableCRDT); });
			// Blur and invert sit under IBackgroundEffect and are registered after it. These
			// background-effect types are unrelated to IBackground, which is registered in the
			// media section.
			Register<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>(() => { return new Impl.Graphics.Types.BackgroundEffect.Types.BackgroundEffectBlur(enableCRDT); });
			Register<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>(() => { return new Impl.Graphics.Types.BackgroundEffect.Types.BackgroundEffectInvert(enableCRDT); });
			// IColorStop is nested in IGradient and registered right after it. Gradients for text
			// use IGraphics.Types.IText.Types.IGradientFill, which is a different type.
			Register<IGraphics.Types.IGradient>(() => { return new Impl.Graphics.Types.Gradient(enableCRDT); });
			Register<IGraphics.Types.IGradient.Types.IColorStop>(() => { return new Impl.Graphics.Types.Gradient.Types.ColorStop(enableCRDT); });
			Register<IGraphics.Types.IShadow>(() => { return new Impl.Graphics.Types.Shadow(enableCRDT); });
			Register<IGraphics.Types.IStroke>(() => { return new Impl.Graphics.Types.Stroke(enableCRDT); });
			Register<IGraphics.Types.IFeather>(() => { return new Impl.Graphics.Types.Feather(enableCRDT); });
			// IText carries the deepest nesting in the Graphics group, down to ITabStop and
			// ITextList four levels below IGraphics. Its fill kinds (line fill mask, gradient, cut
			// out, media) each have their own entries.
			Register<IGraphics.Types.IText>(() => { return new Impl.Graphics.Types.Text(enableCRDT); });
			Register<IGraphics.Types.IText.Types.ILineFillMask>(() => { return new Impl.Graphics.Types.Text.Types.LineFillMask(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IGradientFill>(() => { return new Impl.Graphics.Types.Text.Types.GradientFill(enableCRDT); });
			Register<IGraphics.Types.IText.Types.ICutOutFill>(() => { return new Impl.Graphics.Types.Text.Types.CutOutFill(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IMediaFill>(() => { return new Impl.Graphics.Types.Text.Types.MediaFill(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IChordPro>(() => { return new Impl.Graphics.Types.Text.Types.ChordPro(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IAttributes>(() => { return new Impl.Graphics.Types.Text.Types.Attributes(enableCRDT); });
			// IUnderline, IParagraph and ICustomAttribute are nested under IAttributes, and
			// IParagraph nests ITabStop and ITextList. Every level, from IAttributes down, is
			// registered on its own line.
			Register<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>(() => { return new Impl.Graphics.Types.Text.Types.Attributes.Types.Underline(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>(() => { return new Impl.Graphics.Types.Text.Types.Attributes.Types.Paragraph(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>(() => { return new Impl.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TabStop(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>(() => { return new Impl.Graphics.Types.Text.Types.Attributes.Types.Paragraph.Types.TextList(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>(() => { return new Impl.Graphics.Types.Text.Types.Attributes.Types.CustomAttribute(enableCRDT); });
			Register<IGraphics.Types.IText.Types.IAlternateText>(() => { return new Impl.Graphics.Types.Text.Types.AlternateText(enableCRDT); });
			// IMedia.Types.IAudio is nested in IMedia and is distinct from the top-level IAudio
			// near the end. Its IChannel and IOutput types are likewise separate from
			// IAudio.Types.ILogicalChannel and its IOutputChannel.
			Register<IMedia>(() => { return new Impl.Media(enableCRDT); });
			Register<IMedia.Types.IMetadata>(() => { return new Impl.Media.Types.Metadata(enableCRDT); });
			Register<IMedia.Types.IVideoDevice>(() => { return new Impl.Media.Types.VideoDevice(enableCRDT); });
			// IAirCast is nested under IVideoDevice and needs its own line. The video device and
			// audio device types are separate entries with separate classes.
			Register<IMedia.Types.IVideoDevice.Types.IAirCast>(() => { return new Impl.Media.Types.VideoDevice.Types.AirCast(enableCRDT); });
			Register<IMedia.Types.IAudioDevice>(() => { return new Impl.Media.Types.AudioDevice(enableCRDT); });
			Register<IMedia.Types.IAudio>(() => { return new Impl.Media.Types.Audio(enableCRDT); });
			Register<IMedia.Types.IAudio.Types.IChannel>(() => { return new Impl.Media.Types.Audio.Types.Channel(enableCRDT); });
			Register<IMedia.Types.IAudio.Types.IChannel.Types.IOutput>(() => { return new Impl.Media.Types.Audio.Types.Channel.Types.Output(enableCRDT); });
			// The property types for audio, transport, drawing and video, and the type properties
			// for each media kind (audio, image, video, live video, web content), are all separate
			// entries. No lambda here builds more than one of them.
			Register<IMedia.Types.IAudioProperties>(() => { return new Impl.Media.Types.AudioProperties(enableCRDT); });
			Register<IMedia.Types.ITransportProperties>(() => { return new Impl.Media.Types.TransportProperties(enableCRDT); });
			Register<IMedia.Types.IDrawingProperties>(() => { return new Impl.Media.Types.DrawingProperties(enableCRDT); });
			Register<IMedia.Types.IVideoProperties>(() => { return new Impl.Media.Types.VideoProperties(enableCRDT); });
			Register<IMedia.Types.ILiveVideoProperties>(() => { return new Impl.Media.Types.LiveVideoProperties(enableCRDT); });
			Register<IMedia.Types.IAudioTypeProperties>(() => { return new Impl.Media.Types.AudioTypeProperties(enableCRDT); });
			Register<IMedia.Types.IImageTypeProperties>(() => { return new Impl.Media.Types.ImageTypeProperties(enableCRDT); });
			Register<IMedia.Types.IVideoTypeProperties>(() => { return new Impl.Media.Types.VideoTypeProperties(enableCRDT); });
			Register<IMedia.Types.ILiveVideoTypeProperties>(() => { return new Impl.Media.Types.LiveVideoTypeProperties(enableCRDT); });
			Register<IMedia.Types.IWebContentTypeProperties>(() => { return new Impl.Media.Types.WebContentTypeProperties(enableCRDT); });
			// IBackground is a top-level entry and unrelated to the IBackgroundEffect types in the
			// Graphics group.
			Register<IBackground>(() => { return new Impl.Background(enableCRDT); });
			Register<ICollectionElementType>(() => { return new Impl.CollectionElementType(enableCRDT); });
			// IVideoInput and IAudioInput each nest their own types.
			// IVideoInput.Types.ISettingsDocument, IAudio.Types.ISettingsDocument and
			// IRecording.Types.ISettingsDocument are three different types.
			Register<IVideoInput>(() => { return new Impl.VideoInput(enableCRDT); });
			Register<IVideoInput.Types.ISettingsDocument>(() => { return new Impl.VideoInput.Types.SettingsDocument(enableCRDT); });
			// IBehaviorMode and its four modes (on, off, auto-off, auto-on) map to distinct
			// classes. A particular mode is obtained by requesting that mode's own interface, not
			// the IBehaviorMode parent.
			Register<IAudioInput>(() => { return new Impl.AudioInput(enableCRDT); });
			Register<IAudioInput.Types.IBehaviorMode>(() => { return new Impl.AudioInput.Types.BehaviorMode(enableCRDT); });
			Register<IAudioInput.Types.IBehaviorMode.Types.IOn>(() => { return new Impl.AudioInput.Types.BehaviorMode.Types.On(enableCRDT); });
			Register<IAudioInput.Types.IBehaviorMode.Types.IOff>(() => { return new Impl.AudioInput.Types.BehaviorMode.Types.Off(enableCRDT); });
			Register<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>(() => { return new Impl.AudioInput.Types.BehaviorMode.Types.AutoOff(enableCRDT); });
			Register<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>(() => { return new Impl.AudioInput.Types.BehaviorMode.Types.AutoOn(enableCRDT); });
			Register<IHotKey>(() => { return new Impl.HotKey(enableCRDT); });
			// Layer blending nests IStandard and IMatte, and IMatte nests three variants.
			// ILayer.Types.IPreset is a different type from IRecording.Types.IPreset in the
			// recording group.
			Register<ILayer>(() => { return new Impl.Layer(enableCRDT); });
			Register<ILayer.Types.IPreset>(() => { return new Impl.Layer.Types.Preset(enableCRDT); });
			Register<ILayer.Types.IBlending>(() => { return new Impl.Layer.Types.Blending(enableCRDT); });
			Register<ILayer.Types.IBlending.Types.IStandard>(() => { return new Impl.Layer.Types.Blending.Types.Standard(enableCRDT); });
			Register<ILayer.Types.IBlending.Types.IMatte>(() => { return new Impl.Layer.Types.Blending.Types.Matte(enableCRDT); });
			Register<ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>(() => { return new Impl.Layer.Types.Blending.Types.Matte.Types.Alpha(enableCRDT); });
			Register<ILayer.Types.IBlending.Types.IMatte.Types.ILuma>(() => { return new Impl.Layer.Types.Blending.Types.Matte.Types.Luma(enableCRDT); });
			Register<ILayer.Types.IBlending.Types.IMatte.Types.IWhite>(() => { return new Impl.Layer.Types.Blending.Types.Matte.Types.White(enableCRDT); });
			// The Impl prefix on the class matters here. A bare Version would bind to
			// System.Version, which the using System directive brings into scope, and Impl.Action
			// further down avoids System.Action the same way.
			Register<IVersion>(() => { return new Impl.Version(enableCRDT); });
			Register<IApplicationInfo>(() => { return new Impl.ApplicationInfo(enableCRDT); });
			Register<ITemplateIdentification>(() => { return new Impl.TemplateIdentification(enableCRDT); });
			// IClock.Types.IFormat and ITimer.Types.IFormat below are distinct types with distinct
			// classes, even though both are named IFormat.
			Register<IClock>(() => { return new Impl.Clock(enableCRDT); });
			Register<IClock.Types.IFormat>(() => { return new Impl.Clock.Types.Format(enableCRDT); });
			Register<ITimer>(() => { return new Impl.Timer(enableCRDT); });
			Register<ITimer.Types.IFormat>(() => { return new Impl.Timer.Types.Format(enableCRDT); });
			// Timer configuration nests three timer kinds: countdown, countdown to a time, and
			// elapsed time. The configuration parent and each kind have separate entries.
			Register<ITimer.Types.IConfiguration>(() => { return new Impl.Timer.Types.Configuration(enableCRDT); });
			Register<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>(() => { return new Impl.Timer.Types.Configuration.Types.TimerTypeCountdown(enableCRDT); });
			Register<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>(() => { return new Impl.Timer.Types.Configuration.Types.TimerTypeCountdownToTime(enableCRDT); });
			Register<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>(() => { return new Impl.Timer.Types.Configuration.Types.TimerTypeElapsedTime(enableCRDT); });
			// IToken and ITokenValue each have text, timer and clock variants, registered in
			// matching order. Token kinds and value kinds are separate interfaces, so each of the
			// eight types has its own line.
			Register<IMessage>(() => { return new Impl.Message(enableCRDT); });
			Register<IMessage.Types.IToken>(() => { return new Impl.Message.Types.Token(enableCRDT); });
			Register<IMessage.Types.IToken.Types.ITokenTypeText>(() => { return new Impl.Message.Types.Token.Types.TokenTypeText(enableCRDT); });
			Register<IMessage.Types.IToken.Types.ITokenTypeTimer>(() => { return new Impl.Message.Types.Token.Types.TokenTypeTimer(enableCRDT); });
			Register<IMessage.Types.IToken.Types.ITokenTypeClock>(() => { return new Impl.Message.Types.Token.Types.TokenTypeClock(enableCRDT); });
			Register<IMessage.Types.ITokenValue>(() => { return new Impl.Message.Types.TokenValue(enableCRDT); });
			Register<IMessage.Types.ITokenValue.Types.ITokenValueText>(() => { return new Impl.Message.Types.TokenValue.Types.TokenValueText(enableCRDT); });
			Register<IMessage.Types.ITokenValue.Types.ITokenValueTimer>(() => { return new Impl.Message.Types.TokenValue.Types.TokenValueTimer(enableCRDT); });
			Register<IMessage.Types.ITokenValue.Types.ITokenValueClock>(() => { return new Impl.Message.Types.TokenValue.Types.TokenValueClock(enableCRDT); });
			Register<IAlignmentGuide>(() => { return new Impl.AlignmentGuide(enableCRDT); });
			// ISlide starts the longest run of entries. ISlide.Types.IElement's IDataLink type
			// alone nests over thirty kinds, and several of those nest further.
			// ITemplate.Types.ISlide in the template group is another type and is registered
			// separately.
			Register<ISlide>(() => { return new Impl.Slide(enableCRDT); });
			Register<ISlide.Types.IElement>(() => { return new Impl.Slide.Types.Element(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IBuild>(() => { return new Impl.Slide.Types.Element.Types.Build(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IChildBuild>(() => { return new Impl.Slide.Types.Element.Types.ChildBuild(enableCRDT); });
			// The IDataLink parent has its own entry in addition to each kind below it, so the
			// general data link and any specific kind can be created separately.
			Register<ISlide.Types.IElement.Types.IDataLink>(() => { return new Impl.Slide.Types.Element.Types.DataLink(enableCRDT); });
			// IRSSFeed and IFileFeed sit directly under IDataLink, while IRSSType and IFileType
			// sit under ITicker. The paths differ, and so do the classes built.
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.RSSFeed(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.FileFeed(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITicker>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.Ticker(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.ITextType>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.Ticker.Types.TextType(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRSSType>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.Ticker.Types.RSSType(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IFileType>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.Ticker.Types.FileType(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.AlternateElementText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.RALVAVIAText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.ColorTrigger(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.TimerText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IClockText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.ClockText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.ChordChart(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.OutputScreen(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PCOLive(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.AlternateElementFill(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink(enableCRDT); });
			// ICondition nests six visibility kinds (element, timer, video countdown, audio
			// countdown, capture session, video input). The visibility link, the condition and
			// each kind are built by separate classes.
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.ElementVisibility(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.TimerVisibility(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.AudioCountdownVisibility(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoInputVisibility(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.SlideText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.SlideImage(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.StageMessage(enableCRDT); });
			// IVideoCountdown and IAudioCountdown are data-link kinds. They are different types
			// from IVideoCountdownVisibility and IAudioCountdownVisibility, the condition kinds
			// registered above.
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.VideoCountdown(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.AudioCountdown(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.GroupName(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.GroupColor(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.SlideLabelText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.SlideLabelColor(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PresentationNotes(enableCRDT); });
			// These IPresentation and IPlaylistItem types are data-link kinds. They are different
			// from IPlaylistItem.Types.IPresentation and from the top-level IPlaylistItem in the
			// playlist group.
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.Presentation(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PlaylistItem(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.AutoAdvanceTimeRemaining(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText(enableCRDT); });
			// ICaptureStatusText nests IStatusText and IElapsedTime, and both have entries next to
			// their parent.
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.StatusText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.ElapsedTime(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.CaptureStatusColor(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.SlideCount(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText(enableCRDT); });
			// IPlaybackMarkerText nests IName and ITime.
			// IAction.Types.IMediaType.Types.IPlaybackMarker in the action group is a separate
			// type.
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.Name(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerText.Types.Time(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.ChordProChart(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.TimecodeText(enableCRDT); });
			Register<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>(() => { return new Impl.Slide.Types.Element.Types.DataLink.Types.TimecodeStatus(enableCRDT); });
			// ITextScroller sits directly under ISlide.Types.IElement, not under IDataLink, which
			// ends the slide element group.
			Register<ISlide.Types.IElement.Types.ITextScroller>(() => { return new Impl.Slide.Types.Element.Types.TextScroller(enableCRDT); });
			// IPropSlide and IPresentationSlide are top-level slide types, separate from ISlide
			// above. IPresentationSlide.Types.INotes is distinct from the IPresentationNotes data
			// link.
			Register<IPropSlide>(() => { return new Impl.PropSlide(enableCRDT); });
			Register<IPresentationSlide>(() => { return new Impl.PresentationSlide(enableCRDT); });
			Register<IPresentationSlide.Types.INotes>(() => { return new Impl.PresentationSlide.Types.Notes(enableCRDT); });
			// The stage layout and screen assignment types are nested in IStage. The top-level
			// IScreen is registered later in the screen group.
			Register<IStage>(() => { return new Impl.Stage(enableCRDT); });
			Register<IStage.Types.ILayout>(() => { return new Impl.Stage.Types.Layout(enableCRDT); });
			Register<IStage.Types.IScreenAssignment>(() => { return new Impl.Stage.Types.ScreenAssignment(enableCRDT); });
			// A bare Action here would bind to System.Action, brought in by the using System
			// directive, so the Impl prefix keeps the intended class. The IAction group that
			// follows is a long list of nested action kinds, each with its own class.
			Register<IAction>(() => { return new Impl.Action(enableCRDT); });
			Register<IAction.Types.IOldType>(() => { return new Impl.Action.Types.OldType(enableCRDT); });
			Register<IAction.Types.ILabel>(() => { return new Impl.Action.Types.Label(enableCRDT); });
			Register<IAction.Types.ILayerIdentification>(() => { return new Impl.Action.Types.LayerIdentification(enableCRDT); });
			Register<IAction.Types.IPlaylistItemType>(() => { return new Impl.Action.Types.PlaylistItemType(enableCRDT); });
			Register<IAction.Types.IBlendModeType>(() => { return new Impl.Action.Types.BlendModeType(enableCRDT); });
			Register<IAction.Types.ITransitionType>(() => { return new Impl.Action.Types.TransitionType(enableCRDT); });
			Register<IAction.Types.IDoubleType>(() => { return new Impl.Action.Types.DoubleType(enableCRDT); });
			Register<IAction.Types.IEffectsType>(() => { return new Impl.Action.Types.EffectsType(enableCRDT); });
			Register<IAction.Types.IMediaType>(() => { return new Impl.Action.Types.MediaType(enableCRDT); });
			// IMediaType nests image, video, audio, live video and playback marker kinds. This
			// IAudio is a third type by that short name, apart from IMedia.Types.IAudio and the
			// top-level IAudio.
			Register<IAction.Types.IMediaType.Types.IImage>(() => { return new Impl.Action.Types.MediaType.Types.Image(enableCRDT); });
			Register<IAction.Types.IMediaType.Types.IVideo>(() => { return new Impl.Action.Types.MediaType.Types.Video(enableCRDT); });
			Register<IAction.Types.IMediaType.Types.IAudio>(() => { return new Impl.Action.Types.MediaType.Types.Audio(enableCRDT); });
			Register<IAction.Types.IMediaType.Types.ILiveVideo>(() => { return new Impl.Action.Types.MediaType.Types.LiveVideo(enableCRDT); });
			Register<IAction.Types.IMediaType.Types.IPlaybackMarker>(() => { return new Impl.Action.Types.MediaType.Types.PlaybackMarker(enableCRDT); });
			Register<IAction.Types.ISlideType>(() => { return new Impl.Action.Types.SlideType(enableCRDT); });
			Register<IAction.Types.IBackgroundType>(() => { return new Impl.Action.Types.BackgroundType(enableCRDT); });
			Register<IAction.Types.ITimerType>(() => { return new Impl.Action.Types.TimerType(enableCRDT); });
			Register<IAction.Types.IClearType>(() => { return new Impl.Action.Types.ClearType(enableCRDT); });
			Register<IAction.Types.IClearGroupType>(() => { return new Impl.Action.Types.ClearGroupType(enableCRDT); });
			Register<IAction.Types.ITransportControlType>(() => { return new Impl.Action.Types.TransportControlType(enableCRDT); });
			// Play, pause and jump-to-time are registered under ITransportControlType, each with
			// its own class.
			Register<IAction.Types.ITransportControlType.Types.IPlay>(() => { return new Impl.Action.Types.TransportControlType.Types.Play(enableCRDT); });
			Register<IAction.Types.ITransportControlType.Types.IPause>(() => { return new Impl.Action.Types.TransportControlType.Types.Pause(enableCRDT); });
			Register<IAction.Types.ITransportControlType.Types.IJumpToTime>(() => { return new Impl.Action.Types.TransportControlType.Types.JumpToTime(enableCRDT); });
			Register<IAction.Types.IStageLayoutType>(() => { return new Impl.Action.Types.StageLayoutType(enableCRDT); });
			Register<IAction.Types.ISlideDestinationType>(() => { return new Impl.Action.Types.SlideDestinationType(enableCRDT); });
			Register<IAction.Types.IPropType>(() => { return new Impl.Action.Types.PropType(enableCRDT); });
			// IPropTrigger and IPropClear sit under IPropType. They are separate from the
			// IPropDocument types near the end.
			Register<IAction.Types.IPropType.Types.IPropTrigger>(() => { return new Impl.Action.Types.PropType.Types.PropTrigger(enableCRDT); });
			Register<IAction.Types.IPropType.Types.IPropClear>(() => { return new Impl.Action.Types.PropType.Types.PropClear(enableCRDT); });
			Register<IAction.Types.IMaskType>(() => { return new Impl.Action.Types.MaskType(enableCRDT); });
			Register<IAction.Types.IMessageType>(() => { return new Impl.Action.Types.MessageType(enableCRDT); });
			Register<IAction.Types.ICommunicationType>(() => { return new Impl.Action.Types.CommunicationType(enableCRDT); });
			// ICommunicationType nests a general ICommand, an IMIDICommand and three more specific
			// command kinds. Every one of them is its own entry.
			Register<IAction.Types.ICommunicationType.Types.ICommand>(() => { return new Impl.Action.Types.CommunicationType.Types.Command(enableCRDT); });
			Register<IAction.Types.ICommunicationType.Types.IMIDICommand>(() => { return new Impl.Action.Types.CommunicationType.Types.MIDICommand(enableCRDT); });
			Register<IAction.Types.ICommunicationType.Types.IGlobalCacheCommand>(() => { return new Impl.Action.Types.CommunicationType.Types.GlobalCacheCommand(enableCRDT); });
			Register<IAction.Types.ICommunicationType.Types.IGVG100Command>(() => { return new Impl.Action.Types.CommunicationType.Types.GVG100Command(enableCRDT); });
			Register<IAction.Types.ICommunicationType.Types.ISonyBVSCommand>(() => { return new Impl.Action.Types.CommunicationType.Types.SonyBVSCommand(enableCRDT); });
			Register<IAction.Types.IMultiScreenType>(() => { return new Impl.Action.Types.MultiScreenType(enableCRDT); });
			Register<IAction.Types.IDocumentType>(() => { return new Impl.Action.Types.DocumentType(enableCRDT); });
			Register<IAction.Types.IExternalPresentationType>(() => { return new Impl.Action.Types.ExternalPresentationType(enableCRDT); });
			Register<IAction.Types.IAudienceLookType>(() => { return new Impl.Action.Types.AudienceLookType(enableCRDT); });
			Register<IAction.Types.IAudioInputType>(() => { return new Impl.Action.Types.AudioInputType(enableCRDT); });
			Register<IAction.Types.IMacroType>(() => { return new Impl.Action.Types.MacroType(enableCRDT); });
			Register<IAction.Types.ICaptureType>(() => { return new Impl.Action.Types.CaptureType(enableCRDT); });
			// The capture start and stop kinds are nested in ICaptureType and registered after
			// their parent.
			Register<IAction.Types.ICaptureType.Types.ICaptureStart>(() => { return new Impl.Action.Types.CaptureType.Types.CaptureStart(enableCRDT); });
			Register<IAction.Types.ICaptureType.Types.ICaptureStop>(() => { return new Impl.Action.Types.CaptureType.Types.CaptureStop(enableCRDT); });
			// ICue is top-level. IPresentation.Types.ITimeline.Types.ICue further down is a
			// different nested type with its own class.
			Register<ICue>(() => { return new Impl.Cue(enableCRDT); });
			Register<ICue.Types.ITimecodeTime>(() => { return new Impl.Cue.Types.TimecodeTime(enableCRDT); });
			Register<ICue.Types.IPendingImportsEntry>(() => { return new Impl.Cue.Types.PendingImportsEntry(enableCRDT); });
			Register<IMusicKeyScale>(() => { return new Impl.MusicKeyScale(enableCRDT); });
			Register<ITimestamp>(() => { return new Impl.Timestamp(enableCRDT); });
			// IGroup is top-level and separate from IPresentation.Types.ICueGroup and the
			// clear-group types later on.
			Register<IGroup>(() => { return new Impl.Group(enableCRDT); });
			// As with ILibrary, only IPresentation's nested types are registered, and the outer
			// IPresentation gets no entry in this constructor.
			Register<IPresentation.Types.ICCLI>(() => { return new Impl.Presentation.Types.RALVAVIA(enableCRDT); });
			Register<IPresentation.Types.IBibleReference>(() => { return new Impl.Presentation.Types.BibleReference(enableCRDT); });
			Register<IPresentation.Types.ITimeline>(() => { return new Impl.Presentation.Types.Timeline(enableCRDT); });
			// The timeline's ICue is nested two levels below IPresentation. Both levels, ITimeline
			// and its ICue, have entries.
			Register<IPresentation.Types.ITimeline.Types.ICue>(() => { return new Impl.Presentation.Types.Timeline.Types.Cue(enableCRDT); });
			Register<IPresentation.Types.IArrangement>(() => { return new Impl.Presentation.Types.Arrangement(enableCRDT); });
			Register<IPresentation.Types.ICueGroup>(() => { return new Impl.Presentation.Types.CueGroup(enableCRDT); });
			Register<IPresentation.Types.IMultiTracksLicensing>(() => { return new Impl.Presentation.Types.MultiTracksLicensing(enableCRDT); });
			Register<IPresentation.Types.IMusic>(() => { return new Impl.Presentation.Types.Music(enableCRDT); });
			// The plan item nests an attachment and a song item, and the song item nests a
			// sequence. Each level is registered on its own line.
			Register<IVelreRelPlan>(() => { return new Impl.VelreRelPlan(enableCRDT); });
			Register<IVelreRelPlan.Types.IPlanItem>(() => { return new Impl.VelreRelPlan.Types.PlanItem(enableCRDT); });
			Register<IVelreRelPlan.Types.IPlanItem.Types.IAttachment>(() => { return new Impl.VelreRelPlan.Types.PlanItem.Types.Attachment(enableCRDT); });
			Register<IVelreRelPlan.Types.IPlanItem.Types.ISongItem>(() => { return new Impl.VelreRelPlan.Types.PlanItem.Types.SongItem(enableCRDT); });
			Register<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>(() => { return new Impl.VelreRelPlan.Types.PlanItem.Types.SongItem.Types.Sequence(enableCRDT); });
			// Only IPlaylist's nested types are registered here. The top-level IPlaylistItem on
			// the following lines is a separate interface with its own nested kinds.
			Register<IPlaylist.Types.IPlaylistArray>(() => { return new Impl.Playlist.Types.PlaylistArray(enableCRDT); });
			Register<IPlaylist.Types.IPlaylistItems>(() => { return new Impl.Playlist.Types.PlaylistItems(enableCRDT); });
			Register<IPlaylist.Types.IFolderDirectory>(() => { return new Impl.Playlist.Types.FolderDirectory(enableCRDT); });
			Register<IPlaylist.Types.ITag>(() => { return new Impl.Playlist.Types.Tag(enableCRDT); });
			Register<IPlaylist.Types.IStartupInfo>(() => { return new Impl.Playlist.Types.StartupInfo(enableCRDT); });
			Register<IPlaylistItem>(() => { return new Impl.PlaylistItem(enableCRDT); });
			Register<IPlaylistItem.Types.IHeader>(() => { return new Impl.PlaylistItem.Types.Header(enableCRDT); });
			// IPlaylistItem.Types.IPresentation differs from the data-link IPresentation and from
			// the nested IPresentation types above. The type argument alone decides which class is
			// built.
			Register<IPlaylistItem.Types.IPresentation>(() => { return new Impl.PlaylistItem.Types.Presentation(enableCRDT); });
			Register<IPlaylistItem.Types.IVelreRel>(() => { return new Impl.PlaylistItem.Types.VelreRel(enableCRDT); });
			Register<IPlaylistItem.Types.IPlaceholder>(() => { return new Impl.PlaylistItem.Types.Placeholder(enableCRDT); });
			// ITemplate has an entry, and so does its nested ISlide, which is distinct from the
			// top-level ISlide. IPlaylistTemplate.Types.ITemplate further down is again a separate
			// type.
			Register<ITemplate>(() => { return new Impl.Template(enableCRDT); });
			Register<ITemplate.Types.ISlide>(() => { return new Impl.Template.Types.Slide(enableCRDT); });
			// ICalendar gets entries only for nested types. Its IEvent.Types.IAction is distinct
			// from the top-level IAction, and the IPlaylist and IMacro nested under it are
			// separate from IPlaylist and IMacrosDocument.Types.IMacro.
			Register<ICalendar.Types.IEvent>(() => { return new Impl.Calendar.Types.Event(enableCRDT); });
			Register<ICalendar.Types.IEvent.Types.IAction>(() => { return new Impl.Calendar.Types.Event.Types.Action(enableCRDT); });
			Register<ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist>(() => { return new Impl.Calendar.Types.Event.Types.Action.Types.Playlist(enableCRDT); });
			Register<ICalendar.Types.IEvent.Types.IAction.Types.IMacro>(() => { return new Impl.Calendar.Types.Event.Types.Action.Types.Macro(enableCRDT); });
			// IKeyMapping nests computer keyboard and MIDI keyboard kinds. IHotKey, registered
			// earlier, is a separate type.
			Register<IKeyMapping>(() => { return new Impl.KeyMapping(enableCRDT); });
			Register<IKeyMapping.Types.IComputerKeyboard>(() => { return new Impl.KeyMapping.Types.ComputerKeyboard(enableCRDT); });
			Register<IKeyMapping.Types.IMIDIKeyboard>(() => { return new Impl.KeyMapping.Types.MIDIKeyboard(enableCRDT); });
			// IMacrosDocument and IPropDocument get entries only for their nested types. Each
			// collection's IItem is distinct from the other collection's IItem.
			Register<IMacrosDocument.Types.IMacro>(() => { return new Impl.MacrosDocument.Types.Macro(enableCRDT); });
			Register<IMacrosDocument.Types.IMacroCollection>(() => { return new Impl.MacrosDocument.Types.MacroCollection(enableCRDT); });
			Register<IMacrosDocument.Types.IMacroCollection.Types.IItem>(() => { return new Impl.MacrosDocument.Types.MacroCollection.Types.Item(enableCRDT); });
			Register<IPropDocument.Types.IPropCollection>(() => { return new Impl.PropDocument.Types.PropCollection(enableCRDT); });
			Register<IPropDocument.Types.IPropCollection.Types.IItem>(() => { return new Impl.PropDocument.Types.PropCollection.Types.Item(enableCRDT); });
			// The top-level IAudio group begins here. Its IDevice and IDevice.Types.IFormat are
			// separate from the DigitalAudio types with the same short names.
			Register<IAudio>(() => { return new Impl.Audio(enableCRDT); });
			Register<IAudio.Types.ISettingsDocument>(() => { return new Impl.Audio.Types.SettingsDocument(enableCRDT); });
			Register<IAudio.Types.IOutputSetup>(() => { return new Impl.Audio.Types.OutputSetup(enableCRDT); });
			Register<IAudio.Types.IDevice>(() => { return new Impl.Audio.Types.Device(enableCRDT); });
			Register<IAudio.Types.IDevice.Types.IFormat>(() => { return new Impl.Audio.Types.Device.Types.Format(enableCRDT); });
			// ILogicalChannel nests IOutputChannel, and IPhysicalChannel is registered as a
			// sibling. Each of the three is built by its own class.
			Register<IAudio.Types.ILogicalChannel>(() => { return new Impl.Audio.Types.LogicalChannel(enableCRDT); });
			Register<IAudio.Types.ILogicalChannel.Types.IOutputChannel>(() => { return new Impl.Audio.Types.LogicalChannel.Types.OutputChannel(enableCRDT); });
			Register<IAudio.Types.IPhysicalChannel>(() => { return new Impl.Audio.Types.PhysicalChannel(enableCRDT); });
			// IProScreenLook is nested under IProAudienceLook. IAudienceLookCollection is a
			// separate top-level type.
			Register<IProAudienceLook>(() => { return new Impl.ProAudienceLook(enableCRDT); });
			Register<IProAudienceLook.Types.IProScreenLook>(() => { return new Impl.ProAudienceLook.Types.ProScreenLook(enableCRDT); });
			Register<IAudienceLookCollection>(() => { return new Impl.AudienceLookCollection(enableCRDT); });
			// This IScreen is top-level. IEdgeBlend.Types.IScreen below is a separate nested type
			// with its own class.
			Register<IScreen>(() => { return new Impl.Screen(enableCRDT); });
			Register<IScreen.Types.IColorAdjustment>(() => { return new Impl.Screen.Types.ColorAdjustment(enableCRDT); });
			Register<IScreen.Types.IBlendCompensation>(() => { return new Impl.Screen.Types.BlendCompensation(enableCRDT); });
			// IAlphaDevice is nested two levels below IScreen, through IAlphaSettings. Both levels
			// have entries.
			Register<IScreen.Types.IAlphaSettings>(() => { return new Impl.Screen.Types.AlphaSettings(enableCRDT); });
			Register<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>(() => { return new Impl.Screen.Types.AlphaSettings.Types.AlphaDevice(enableCRDT); });
			Register<ICornerValues>(() => { return new Impl.CornerValues(enableCRDT); });
			Register<IDisplayMode>(() => { return new Impl.DisplayMode(enableCRDT); });
			Register<IOutputDisplay>(() => { return new Impl.OutputDisplay(enableCRDT); });
			Register<IOutputDisplay.Types.IBlackmagic>(() => { return new Impl.OutputDisplay.Types.Blackmagic(enableCRDT); });
			Register<IEdgeBlend>(() => { return new Impl.EdgeBlend(enableCRDT); });
			Register<IEdgeBlend.Types.IScreen>(() => { return new Impl.EdgeBlend.Types.Screen(enableCRDT); });
			// The three arrangement kinds (single, combined, edge blend) are nested types with
			// their own entries. The top-level IEdgeBlend above is a separate type.
			Register<IProPresenterScreen>(() => { return new Impl.ProPresenterScreen(enableCRDT); });
			Register<IProPresenterScreen.Types.ISingleArrangement>(() => { return new Impl.ProPresenterScreen.Types.SingleArrangement(enableCRDT); });
			Register<IProPresenterScreen.Types.ICombinedArrangement>(() => { return new Impl.ProPresenterScreen.Types.CombinedArrangement(enableCRDT); });
			Register<IProPresenterScreen.Types.IEdgeBlendArrangement>(() => { return new Impl.ProPresenterScreen.Types.EdgeBlendArrangement(enableCRDT); });
			// IProMask and IMaskCollection are separate top-level entries. IAction.Types.IMaskType
			// is also distinct from both.
			Register<IProMask>(() => { return new Impl.ProMask(enableCRDT); });
			Register<IMaskCollection>(() => { return new Impl.MaskCollection(enableCRDT); });
			// IRecording.Types.IStream is a nested type and has nothing to do with
			// System.IO.Stream. Naming its class by the full Impl path keeps the two apart.
			Register<IRecording>(() => { return new Impl.Recording(enableCRDT); });
			Register<IRecording.Types.ISettingsDocument>(() => { return new Impl.Recording.Types.SettingsDocument(enableCRDT); });
			Register<IRecording.Types.IPreset>(() => { return new Impl.Recording.Types.Preset(enableCRDT); });
			Register<IRecording.Types.IStream>(() => { return new Impl.Recording.Types.Stream(enableCRDT); });
			Register<IRecording.Types.IStream.Types.IEncoder>(() => { return new Impl.Recording.Types.Stream.Types.Encoder(enableCRDT); });
			Register<IRecording.Types.IStream.Types.IOutputScreenSource>(() => { return new Impl.Recording.Types.Stream.Types.OutputScreenSource(enableCRDT); });
			Register<IRecording.Types.IStream.Types.IDiskDestination>(() => { return new Impl.Recording.Types.Stream.Types.DiskDestination(enableCRDT); });
			Register<IRecording.Types.IStream.Types.IRTMPDestination>(() => { return new Impl.Recording.Types.Stream.Types.RTMPDestination(enableCRDT); });
			// IDestination and its nested kind are registered alongside IDiskDestination and
			// IRTMPDestination. All of these are different types.
			Register<IRecording.Types.IStream.Types.IDestination>(() => { return new Impl.Recording.Types.Stream.Types.Destination(enableCRDT); });
			Register<IRecording.Types.IStream.Types.IDestination.Types.IResi>(() => { return new Impl.Recording.Types.Stream.Types.Destination.Types.Resi(enableCRDT); });
			Register<IPlaylistTemplate.Types.ITemplate>(() => { return new Impl.PlaylistTemplate.Types.Template(enableCRDT); });
			// ITestPattern nests blend grid, custom color and intensity color. Each has its own
			// entry alongside the parent.
			Register<ITestPattern>(() => { return new Impl.TestPattern(enableCRDT); });
			Register<ITestPattern.Types.IBlendGrid>(() => { return new Impl.TestPattern.Types.BlendGrid(enableCRDT); });
			Register<ITestPattern.Types.ICustomColor>(() => { return new Impl.TestPattern.Types.CustomColor(enableCRDT); });
			Register<ITestPattern.Types.IIntensityColor>(() => { return new Impl.TestPattern.Types.IntensityColor(enableCRDT); });
			// ITestPatternDefinition and ITestPatternDocument.Types.ITestPatternData each nest the
			// same seven property kinds plus a general IProperty. The two sets are different types
			// built by different classes, so a property kind that both should create needs a line
			// in each group.
			Register<ITestPatternDefinition>(() => { return new Impl.TestPatternDefinition(enableCRDT); });
			Register<ITestPatternDefinition.Types.IColorProperty>(() => { return new Impl.TestPatternDefinition.Types.ColorProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.IDoubleProperty>(() => { return new Impl.TestPatternDefinition.Types.DoubleProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.IIntProperty>(() => { return new Impl.TestPatternDefinition.Types.IntProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.IBoolProperty>(() => { return new Impl.TestPatternDefinition.Types.BoolProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.IStringProperty>(() => { return new Impl.TestPatternDefinition.Types.StringProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.IFontProperty>(() => { return new Impl.TestPatternDefinition.Types.FontProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.ISelectorProperty>(() => { return new Impl.TestPatternDefinition.Types.SelectorProperty(enableCRDT); });
			Register<ITestPatternDefinition.Types.IProperty>(() => { return new Impl.TestPatternDefinition.Types.Property(enableCRDT); });
			// The render settings nest an IOutput. That type differs from
			// IMedia.Types.IAudio.Types.IChannel.Types.IOutput and from the render settings parent
			// itself.
			Register<ITestPatternRenderSettings>(() => { return new Impl.TestPatternRenderSettings(enableCRDT); });
			Register<ITestPatternRenderSettings.Types.IOutput>(() => { return new Impl.TestPatternRenderSettings.Types.Output(enableCRDT); });
			// ITestPatternState is top-level. ITestPatternDocument.Types.ITestPatternStateData on
			// the next line is a different nested type.
			Register<ITestPatternState>(() => { return new Impl.TestPatternState(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternStateData>(() => { return new Impl.TestPatternDocument.Types.TestPatternStateData(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData>(() => { return new Impl.TestPatternDocument.Types.TestPatternData(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.ColorProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.DoubleProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.IntProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.BoolProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.StringProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.FontProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.SelectorProperty(enableCRDT); });
			Register<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>(() => { return new Impl.TestPatternDocument.Types.TestPatternData.Types.Property(enableCRDT); });
			// ICopyrightLayout.Types.IToken is distinct from IMessage.Types.IToken, and each is
			// built by its own class.
			Register<ICopyrightLayout>(() => { return new Impl.CopyrightLayout(enableCRDT); });
			Register<ICopyrightLayout.Types.IToken>(() => { return new Impl.CopyrightLayout.Types.Token(enableCRDT); });
			// IClearGroupsDocument gets an entry only for its nested IClearGroup. That type
			// differs from IAction.Types.IClearGroupType.
			Register<IClearGroupsDocument.Types.IClearGroup>(() => { return new Impl.ClearGroupsDocument.Types.ClearGroup(enableCRDT); });
		}
		/// <summary>
		/// As an explicit interface implementation, this method is reachable only through an
		/// IEntityObjectFactory reference. A call on a variable typed EntityObjectFactory finds the
		/// base's own Generate instead. Any constraints on T come from the interface declaration,
		/// because an explicit implementation cannot restate them.
		/// </summary>
		T IEntityObjectFactory.Generate<T>()
		{
			// Simple name lookup inside the class never finds an explicit interface
			// implementation. This call therefore binds to the inherited Generate<T> and does not
			// recurse into itself, so interface callers and direct callers share one creation path
			// and the same registrations.
			return Generate<T>();
		}
	}
}
