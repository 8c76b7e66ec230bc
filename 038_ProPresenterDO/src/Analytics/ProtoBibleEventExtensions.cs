/*
 * Extension methods that translate the program's Bible-related analytics enums into the matching
 * protobuf enums used in analytics UI messages. Each one is a switch expression that maps members
 * by name, one to one, and ends in a discard arm. That arm sends any other value, including an
 * out-of-range cast, to the protobuf Unspecified member. As a result these conversions never throw
 * on unexpected input.
 */
namespace ProPresenter.DO.Analytics;
public static class ProtoBibleEventExtensions
{
    /// <summary>
    /// Only Presentation and BibleModule have counterparts. Any other BibleLocation value, for
    /// example (BibleLocation)99, becomes Location.Unspecified.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Location ToProtoLocation(this BibleLocation location) => location switch
    {
        BibleLocation.Presentation => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Location.Presentation,
        BibleLocation.BibleModule => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Location.BibleModule,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Location.Unspecified,
    };

    /// <summary>
    /// BibleTextBoxLocation.None maps to the protobuf None member, which is a different value from
    /// Unspecified. Only values other than None, TextBox and WithVerse fall through to Unspecified.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.TextBoxLocation ToProtoTextBoxLocation(this BibleTextBoxLocation location) => location switch
    {
        BibleTextBoxLocation.None => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.TextBoxLocation.None,
        BibleTextBoxLocation.TextBox => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.TextBoxLocation.TextBox,
        BibleTextBoxLocation.WithVerse => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.TextBoxLocation.WithVerse,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.TextBoxLocation.Unspecified,
    };

    /// <summary>
    /// The four named reference kinds map by name into the BibleGenerateSlides reference type.
    /// Anything else is reported as Unspecified, so a ReferenceType member without its own arm here
    /// shows up only as Unspecified.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.ReferenceType ToProtoReferenceType(this Bibles.ReferenceType referenceType) => referenceType switch
    {
        Bibles.ReferenceType.NoReference => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.ReferenceType.NoReference,
        Bibles.ReferenceType.PassageEach => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.ReferenceType.PassageEach,
        Bibles.ReferenceType.PassageLast => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.ReferenceType.PassageLast,
        Bibles.ReferenceType.VerseRefs => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.ReferenceType.VerseRefs,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleGenerateSlides.Types.ReferenceType.Unspecified,
    };

    /// <summary>
    /// Saving to the library, saving to a playlist and copying into a presentation map directly
    /// onto BibleSaveSlides.SlideDestination. Any other destination is reported as Unspecified
    /// rather than rejected.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleSaveSlides.Types.SlideDestination ToProtoBibleSlideDestination( this BibleSlideDestination destination) => destination switch
    {
        BibleSlideDestination.SaveToLibrary => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleSaveSlides.Types.SlideDestination.SaveToLibrary,
        BibleSlideDestination.SaveToPlaylist => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleSaveSlides.Types.SlideDestination.SaveToPlaylist,
        BibleSlideDestination.CopyToPresentation => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleSaveSlides.Types.SlideDestination.CopyToPresentation,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleSaveSlides.Types.SlideDestination.Unspecified,
    };

    /// <summary>
    /// The six lookup sources map one to one. The return type is the Location nested in
    /// BibleLookup, which is not the same type ToProtoLocation returns even though both are named
    /// Location.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location ToProtoBibleLookupLocation(this BibleLookupLocation location) => location switch
    {
        BibleLookupLocation.TextReference => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.TextReference,
        BibleLookupLocation.MenuBook => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.MenuBook,
        BibleLookupLocation.MenuChapter => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.MenuChapter,
        BibleLookupLocation.MenuVerse => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.MenuVerse,
        BibleLookupLocation.TextSearchChapter => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.TextSearchChapter,
        BibleLookupLocation.TextSearchVerse => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.TextSearchVerse,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleLookup.Types.Location.Unspecified,
    };
}
