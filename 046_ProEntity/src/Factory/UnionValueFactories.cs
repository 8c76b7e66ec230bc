/*
 * Adapts every union factory to IUnionValueFactory<T> with an explicit one-argument
 * CreateDefault(LoroMap) that forwards to the factory's own four-argument CreateDefault, passing
 * null twice and discarding the out value. A union property holding only the interface calls the
 * one-argument form, and control then passes into the factory's overload, which returns the case
 * built for the given map. Because each implementation is explicit, it is reachable only through
 * the interface type, and same-named factories stay distinct because each closes the interface
 * over its own nested union type.
 */
using Pro.Entity.Factory;

namespace Pro.Entity;

// Each union factory as the IUnionValueFactory its union property takes: the factories build a case
// from the map's selection key; the default case is their own, with no pre-commit hook or parent.

partial interface IAction
{
    partial class Types
    {
        partial class ActionTypeDataFactory : IUnionValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData>
        {
            /// <summary>
            /// Entry point for IAction.Types.IActionTypeData: a union property holding this factory
            /// only as IUnionValueFactory calls here and gets back whatever case the four-argument
            /// overload builds for the given LoroMap, with its out value thrown away.
            /// </summary>
            global::Pro.Entity.IAction.Types.IActionTypeData IUnionValueFactory<global::Pro.Entity.IAction.Types.IActionTypeData>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                partial class CaptureActionFactory : IUnionValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction>
                {
                    /// <summary>
                    /// The capture action union sits one level deeper, inside ICaptureType's own
                    /// Types class; the global:: path in the explicit interface name ties this
                    /// method to that nested ICaptureAction.
                    /// </summary>
                    global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction IUnionValueFactory<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICommunicationType
        {
            partial class Types
            {
                partial class CommandTypeDataFactory : IUnionValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>
                {
                    /// <summary>
                    /// Because the interface is implemented explicitly, this one-argument form is
                    /// invisible on a CommandTypeDataFactory variable and is reached only through
                    /// IUnionValueFactory&lt;ICommandTypeData&gt;.
                    /// </summary>
                    global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData IUnionValueFactory<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IMediaType
        {
            partial class Types
            {
                partial class MediaTypeFactory : IUnionValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType>
                {
                    /// <summary>
                    /// The union and its enclosing interface share the simple name IMediaType, so
                    /// the fully qualified IAction.Types.IMediaType.Types.IMediaType is needed to
                    /// name the inner union rather than the outer one.
                    /// </summary>
                    global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType IUnionValueFactory<global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IPropType
        {
            partial class Types
            {
                partial class TriggerTypeFactory : IUnionValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType>
                {
                    /// <summary>
                    /// Adapts the ITriggerType union under IAction's IPropType; it adds no logic of
                    /// its own, so any change to how a default trigger type is chosen has to be
                    /// made in the four-argument CreateDefault.
                    /// </summary>
                    global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType IUnionValueFactory<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ISlideType
        {
            partial class Types
            {
                partial class SlideFactory : IUnionValueFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide>
                {
                    /// <summary>
                    /// Here ISlide means the union nested in ISlideType.Types, not the top-level
                    /// Pro.Entity.ISlide that owns IElement and IDataLink further down; the fully
                    /// qualified return type keeps the two apart.
                    /// </summary>
                    global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide IUnionValueFactory<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                partial class ModeFactory : IUnionValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode>
                {
                    /// <summary>
                    /// Supplies the default IMode of an audio input's behavior mode; the value the
                    /// four-argument overload returns for map is passed back unchanged.
                    /// </summary>
                    global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode IUnionValueFactory<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial class SourceFactory : IUnionValueFactory<global::Pro.Entity.IAudioInput.Types.ISource>
        {
            /// <summary>
            /// One of two SourceFactory classes: this one closes IUnionValueFactory over
            /// IAudioInput.Types.ISource and the other over the recording stream's ISource, so both
            /// have identical method shapes without clashing.
            /// </summary>
            global::Pro.Entity.IAudioInput.Types.ISource IUnionValueFactory<global::Pro.Entity.IAudioInput.Types.ISource>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IBackground
{
    partial class Types
    {
        partial class FillFactory : IUnionValueFactory<global::Pro.Entity.IBackground.Types.IFill>
        {
            /// <summary>
            /// IBackground's fill union, distinct from the text-attribute IFill and from
            /// IGraphics.Types.IFill; since the generic argument must match exactly, the
            /// text-attribute FillFactory cannot stand in for this one.
            /// </summary>
            global::Pro.Entity.IBackground.Types.IFill IUnionValueFactory<global::Pro.Entity.IBackground.Types.IFill>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface ICommunicationDeviceLocal
{
    partial class Types
    {
        partial class HardwareTypeFactory : IUnionValueFactory<global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType>
        {
            /// <summary>
            /// Defaults the hardware-type union of a local communication device; the inner
            /// overload's out argument is discarded with out _, so only the returned case reaches
            /// the caller.
            /// </summary>
            global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType IUnionValueFactory<global::Pro.Entity.ICommunicationDeviceLocal.Types.IHardwareType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface ICommunicationDeviceOption
{
    partial class Types
    {
        partial class OptionTypeFactory : IUnionValueFactory<global::Pro.Entity.ICommunicationDeviceOption.Types.IOptionType>
        {
            /// <summary>
            /// CommunicationDeviceOption keeps its option type in an
            /// OptionalUnionObservableProperty&lt;IOptionType&gt;; this method gives
            /// OptionTypeFactory the IUnionValueFactory&lt;IOptionType&gt; shape such a property
            /// takes.
            /// </summary>
            global::Pro.Entity.ICommunicationDeviceOption.Types.IOptionType IUnionValueFactory<global::Pro.Entity.ICommunicationDeviceOption.Types.IOptionType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial class TypeFactory : IUnionValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType>
                {
                    /// <summary>
                    /// Effect holds IEffectVariable entities in its Variables_ collection; when a
                    /// variable's IType union needs a starting case from its LoroMap, the case
                    /// comes through this method.
                    /// </summary>
                    global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType IUnionValueFactory<global::Pro.Entity.IEffect.Types.IEffectVariable.Types.IType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IBackgroundEffect
        {
            partial class Types
            {
                partial class EffectTypeFactory : IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType>
                {
                    /// <summary>
                    /// For IGraphics' background effect types: map passes through unchanged, so the
                    /// case returned depends only on what the four-argument overload reads from
                    /// that map, given the two nulls.
                    /// </summary>
                    global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IEffectType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial class MaskFactory : IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IElement.Types.IMask>
                {
                    /// <summary>
                    /// IMask belongs to IGraphics.Types.IElement, not to ISlide.Types.IElement;
                    /// both IElement interfaces exist in this namespace, and the global:: path
                    /// states which union is meant.
                    /// </summary>
                    global::Pro.Entity.IGraphics.Types.IElement.Types.IMask IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IElement.Types.IMask>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IFill
        {
            partial class Types
            {
                partial class FillTypeFactory : IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType>
                {
                    /// <summary>
                    /// The fill-type union inside IGraphics.Types.IFill, a third IFill beside the
                    /// background and text-attribute ones; this factory yields IFillType cases, not
                    /// IFill values.
                    /// </summary>
                    global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IFill.Types.IFillType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAlternateText
                {
                    partial class Types
                    {
                        partial class ContentTypeFactory : IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText.Types.IContentType>
                        {
                            /// <summary>
                            /// Alternate-text content type, nested four levels under IGraphics;
                            /// like the others, it returns the overload's case directly, with no
                            /// check or conversion on the way.
                            /// </summary>
                            global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText.Types.IContentType IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAlternateText.Types.IContentType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial class FillFactory : IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill>
                        {
                            /// <summary>
                            /// Text-attribute fill union; CutOutFill implements this IFill, so it
                            /// is one case the overload can produce, though which case counts as
                            /// the default is decided by that overload, not here.
                            /// </summary>
                            global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial class AttributeFactory : IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute>
                                {
                                    /// <summary>
                                    /// Custom text attribute union, the deepest IText union here;
                                    /// the adapter stays a one-line forwarder whatever the nesting
                                    /// depth, because only the interface's generic argument
                                    /// changes.
                                    /// </summary>
                                    global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute IUnionValueFactory<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        partial class MatteTypeFactory : IUnionValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType>
                        {
                            /// <summary>
                            /// Matte type of a layer's blending matte; return type and generic
                            /// argument must match exactly, so this default is requested through
                            /// IUnionValueFactory&lt;IMatteType&gt;.
                            /// </summary>
                            global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType IUnionValueFactory<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface ILibrary
{
    partial class Types
    {
        partial class ChildTypeFactory : IUnionValueFactory<global::Pro.Entity.ILibrary.Types.IChildType>
        {
            /// <summary>
            /// Library child-type union in ILibrary.Types; the single argument is the LoroMap to
            /// build from, and the overload's two further inputs are left null.
            /// </summary>
            global::Pro.Entity.ILibrary.Types.IChildType IUnionValueFactory<global::Pro.Entity.ILibrary.Types.IChildType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        partial class TypePropertiesFactory : IUnionValueFactory<global::Pro.Entity.IMedia.Types.ITypeProperties>
        {
            /// <summary>
            /// Media type-properties union; the case comes back typed as ITypeProperties, so
            /// callers that need a specific case must test its runtime type.
            /// </summary>
            global::Pro.Entity.IMedia.Types.ITypeProperties IUnionValueFactory<global::Pro.Entity.IMedia.Types.ITypeProperties>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                partial class TokenTypeFactory : IUnionValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType>
                {
                    /// <summary>
                    /// Message token type union, distinct from the token value union below it and
                    /// from ICopyrightLayout's Token type, which has no factory in this set.
                    /// </summary>
                    global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType IUnionValueFactory<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                partial class TokenValueTypeFactory : IUnionValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType>
                {
                    /// <summary>
                    /// Message token value type; it pairs with TokenTypeFactory in IMessage, yet it
                    /// is a separate union with its own generic argument, so neither factory can
                    /// substitute for the other.
                    /// </summary>
                    global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType IUnionValueFactory<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IOutputDisplay
{
    partial class Types
    {
        partial class HardwareOptionsFactory : IUnionValueFactory<global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions>
        {
            /// <summary>
            /// Output display hardware options; unrelated to the communication device's
            /// HardwareTypeFactory despite the similar name, since each closes the interface over a
            /// different union.
            /// </summary>
            global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions IUnionValueFactory<global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IPlaylist
{
    partial class Types
    {
        partial class ChildrenTypeFactory : IUnionValueFactory<global::Pro.Entity.IPlaylist.Types.IChildrenType>
        {
            /// <summary>
            /// Children-type union of Pro.Entity.IPlaylist, the interface IPlaylistDoc extends; the
            /// explicit method forwards map and returns the overload's result untouched.
            /// </summary>
            global::Pro.Entity.IPlaylist.Types.IChildrenType IUnionValueFactory<global::Pro.Entity.IPlaylist.Types.IChildrenType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IPlaylist
{
    partial class Types
    {
        partial class LinkDataFactory : IUnionValueFactory<global::Pro.Entity.IPlaylist.Types.ILinkData>
        {
            /// <summary>
            /// Link data of the top-level IPlaylist; IPlaylistNode has its own nested IPlaylist
            /// with a separate ILinkData and its own LinkDataFactory, and each adapter serves only
            /// its own generic argument.
            /// </summary>
            global::Pro.Entity.IPlaylist.Types.ILinkData IUnionValueFactory<global::Pro.Entity.IPlaylist.Types.ILinkData>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IPlaylistItem
{
    partial class Types
    {
        partial class ItemTypeFactory : IUnionValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType>
        {
            /// <summary>
            /// Item type of IPlaylistItem; a second ItemTypeFactory exists for IPlaylistNode's
            /// IItem, and because each sits in a different Types class their names never collide.
            /// </summary>
            global::Pro.Entity.IPlaylistItem.Types.IItemType IUnionValueFactory<global::Pro.Entity.IPlaylistItem.Types.IItemType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IPlaylistNode
{
    partial class Types
    {
        partial interface IItem
        {
            partial class Types
            {
                partial class ItemTypeFactory : IUnionValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType>
                {
                    /// <summary>
                    /// Item type for the item kind inside IPlaylistNode; same adapter shape as
                    /// IPlaylistItem's, but the generic argument
                    /// IPlaylistNode.Types.IItem.Types.IItemType makes it a separate interface
                    /// implementation.
                    /// </summary>
                    global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType IUnionValueFactory<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IPlaylistNode
{
    partial class Types
    {
        partial interface IPlaylist
        {
            partial class Types
            {
                partial class LinkDataFactory : IUnionValueFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData>
                {
                    /// <summary>
                    /// Inside IPlaylistNode, IPlaylist names the nested interface, so this
                    /// LinkDataFactory builds IPlaylistNode.Types.IPlaylist.Types.ILinkData, not
                    /// the top-level playlist's link data.
                    /// </summary>
                    global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData IUnionValueFactory<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IPlaylistNode
{
    partial class Types
    {
        partial class KindFactory : IUnionValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind>
        {
            /// <summary>
            /// Node kind union of IPlaylistNode; ICueGroupPlacementNode also has a KindFactory with
            /// the same forwarding but its own IKind.
            /// </summary>
            global::Pro.Entity.IPlaylistNode.Types.IKind IUnionValueFactory<global::Pro.Entity.IPlaylistNode.Types.IKind>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                partial class KindFactory : IUnionValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind>
                {
                    /// <summary>
                    /// Mirrors the playlist node's KindFactory, closed over
                    /// IPresentation.Types.ICueGroupPlacementNode.Types.IKind instead.
                    /// </summary>
                    global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind IUnionValueFactory<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ITimeline
        {
            partial class Types
            {
                partial interface ICue
                {
                    partial class Types
                    {
                        partial class TriggerInfoFactory : IUnionValueFactory<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo>
                        {
                            /// <summary>
                            /// Trigger info of a timeline cue; this ICue is
                            /// IPresentation.Types.ITimeline.Types.ICue, not the top-level ICue
                            /// that the Cue entity implements, so the two cue kinds share no
                            /// factory.
                            /// </summary>
                            global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo IUnionValueFactory<global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial class SlideShowFactory : IUnionValueFactory<global::Pro.Entity.IPresentation.Types.ISlideShow>
        {
            /// <summary>
            /// The out value the four-argument overload produces is discarded with out _, so the
            /// union property receives only the returned ISlideShow.
            /// </summary>
            global::Pro.Entity.IPresentation.Types.ISlideShow IUnionValueFactory<global::Pro.Entity.IPresentation.Types.ISlideShow>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IProPresenterScreen
{
    partial class Types
    {
        partial class ArrangementFactory : IUnionValueFactory<global::Pro.Entity.IProPresenterScreen.Types.IArrangement>
        {
            /// <summary>
            /// Screen arrangement union; the adapter is declared in the partial ArrangementFactory
            /// in the screen interface's Types class, so the unqualified CreateDefault call binds
            /// to that class's own four-argument member.
            /// </summary>
            global::Pro.Entity.IProPresenterScreen.Types.IArrangement IUnionValueFactory<global::Pro.Entity.IProPresenterScreen.Types.IArrangement>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IProPresenterScreen
{
    partial class Types
    {
        partial class RenderingEnabledOptionalFactory : IUnionValueFactory<global::Pro.Entity.IProPresenterScreen.Types.IRenderingEnabledOptional>
        {
            /// <summary>
            /// Union behind the screen's optional rendering-enabled setting; the adapter itself
            /// never substitutes a value, so the result is whatever the overload builds for map.
            /// </summary>
            global::Pro.Entity.IProPresenterScreen.Types.IRenderingEnabledOptional IUnionValueFactory<global::Pro.Entity.IProPresenterScreen.Types.IRenderingEnabledOptional>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface IRecording
{
    partial class Types
    {
        partial interface ILocalStream
        {
            partial class Types
            {
                partial interface ILocalDestination
                {
                    partial class Types
                    {
                        partial class DestinationFactory : IUnionValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination>
                        {
                            /// <summary>
                            /// Destination of a local recording stream; the first of two
                            /// DestinationFactory classes, this one closed over
                            /// ILocalStream.Types.ILocalDestination.Types.IDestination.
                            /// </summary>
                            global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination IUnionValueFactory<global::Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface IRecording
{
    partial class Types
    {
        partial interface IStream
        {
            partial class Types
            {
                partial interface IDestination
                {
                    partial class Types
                    {
                        partial class DestinationFactory : IUnionValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination>
                        {
                            /// <summary>
                            /// Destination of a recording stream, where the union IDestination sits
                            /// inside an interface also named IDestination, so the full path
                            /// repeats the name to reach the inner one.
                            /// </summary>
                            global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination IUnionValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface IRecording
{
    partial class Types
    {
        partial interface IStream
        {
            partial class Types
            {
                partial class SourceFactory : IUnionValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.ISource>
                {
                    /// <summary>
                    /// Source of a recording stream, a sibling of the destination factory in
                    /// IStream.Types; it is separate from IAudioInput's SourceFactory because the
                    /// generic arguments differ.
                    /// </summary>
                    global::Pro.Entity.IRecording.Types.IStream.Types.ISource IUnionValueFactory<global::Pro.Entity.IRecording.Types.IStream.Types.ISource>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface ICaptureStatusText
                        {
                            partial class Types
                            {
                                partial class TextTypeFactory : IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType>
                                {
                                    /// <summary>
                                    /// Capture-status text type in a slide element's data link;
                                    /// this ISlide is the top-level one, unlike the ISlide case
                                    /// nested under IAction's ISlideType.
                                    /// </summary>
                                    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface IPlaybackMarkerText
                        {
                            partial class Types
                            {
                                partial class TextTypeFactory : IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType>
                                {
                                    /// <summary>
                                    /// Playback-marker text type; it shares the name
                                    /// TextTypeFactory with the capture-status one, and their
                                    /// enclosing IPlaybackMarkerText and ICaptureStatusText types
                                    /// keep them apart.
                                    /// </summary>
                                    global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface IVisibilityLink
                        {
                            partial class Types
                            {
                                partial interface ICondition
                                {
                                    partial class Types
                                    {
                                        partial class ConditionTypeFactory : IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType>
                                        {
                                            /// <summary>
                                            /// Condition type of a visibility link condition, the
                                            /// most deeply nested union here; the adapter has the
                                            /// same shape as the shallowest ones, forwarding map
                                            /// with two nulls and dropping the out value.
                                            /// </summary>
                                            global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial class PropertyTypeFactory : IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType>
                        {
                            /// <summary>
                            /// Property type of a slide element's data link; one of three
                            /// PropertyTypeFactory classes, the others belonging to the
                            /// test-pattern definition and test-pattern document properties.
                            /// </summary>
                            global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType IUnionValueFactory<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface ISourceInfo
{
    partial class Types
    {
        partial class SourceTypeFactory : IUnionValueFactory<global::Pro.Entity.ISourceInfo.Types.ISourceType>
        {
            /// <summary>
            /// Source-type union of ISourceInfo; returns the overload's case as ISourceType without
            /// inspecting it.
            /// </summary>
            global::Pro.Entity.ISourceInfo.Types.ISourceType IUnionValueFactory<global::Pro.Entity.ISourceInfo.Types.ISourceType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}

partial interface ITestPatternDefinition
{
    partial class Types
    {
        partial interface IProperty
        {
            partial class Types
            {
                partial class PropertyTypeFactory : IUnionValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType>
                {
                    /// <summary>
                    /// Test-pattern definition property type; a separate union from the
                    /// document-side property type, even though both factories and both unions
                    /// share their simple names.
                    /// </summary>
                    global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType IUnionValueFactory<global::Pro.Entity.ITestPatternDefinition.Types.IProperty.Types.IPropertyType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface ITestPatternDocument
{
    partial class Types
    {
        partial interface ITestPatternData
        {
            partial class Types
            {
                partial interface IProperty
                {
                    partial class Types
                    {
                        partial class PropertyTypeFactory : IUnionValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType>
                        {
                            /// <summary>
                            /// Test-pattern document property type, under ITestPatternData within
                            /// ITestPatternDocument, the interface ITestPatternDocumentDoc extends.
                            /// </summary>
                            global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType IUnionValueFactory<global::Pro.Entity.ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                        }
                    }
                }
            }
        }
    }
}

partial interface ITimer
{
    partial class Types
    {
        partial interface IConfiguration
        {
            partial class Types
            {
                partial class TimerTypeFactory : IUnionValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType>
                {
                    /// <summary>
                    /// Timer type within a timer's configuration; a default built here depends only
                    /// on map and on how the overload treats its two null inputs.
                    /// </summary>
                    global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType IUnionValueFactory<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
                }
            }
        }
    }
}

partial interface IVideoInput
{
    partial class Types
    {
        partial class AltAudioSourceFactory : IUnionValueFactory<global::Pro.Entity.IVideoInput.Types.IAltAudioSource>
        {
            /// <summary>
            /// Alternate audio source of a video input; like every adapter above it is explicit, so
            /// it is reachable only through IUnionValueFactory&lt;IAltAudioSource&gt;.
            /// </summary>
            global::Pro.Entity.IVideoInput.Types.IAltAudioSource IUnionValueFactory<global::Pro.Entity.IVideoInput.Types.IAltAudioSource>.CreateDefault(LoroMap map) => CreateDefault(map, null, null, out _);
        }
    }
}
