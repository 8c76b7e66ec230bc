/*
 * Records the settings used when Bible slides are generated: translation and slide counts, text
 * box placement for verses and references, four display flags, and the reference style. Publish
 * builds the event from these values and sends it to EventPublisher, and Serialize converts it to
 * a protobuf message.
 */
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record BibleGenerateSlidesEvent (
    int TranslationCount,
    int SlideCount,
    BibleTextBoxLocation VerseLocation,
    BibleTextBoxLocation ReferenceLocation,
    bool ShowVerseNumber,
    bool BreakNewVerse,
    bool DisplayTranslation,
    bool PreserveFontColor,
    ProPresenter.DO.Bibles.ReferenceType ReferenceType) : IAnalyticEvent
{
    /// <summary>
    /// Arguments are passed to the constructor in the same order as the primary parameters, so
    /// adding or reordering a parameter means changing both places.
    /// </summary>
    public static void Publish (
        int translationCount,
        int slideCount,
        BibleTextBoxLocation verseLocation,
        BibleTextBoxLocation referenceLocation,
        bool showVerseNumber,
        bool breakNewVerse,
        bool displayTranslation,
        bool preserveFontColor,
        ProPresenter.DO.Bibles.ReferenceType referenceType)
    {
        EventPublisher.Publish (new BibleGenerateSlidesEvent (
            translationCount, slideCount, verseLocation, referenceLocation,
            showVerseNumber, breakNewVerse, displayTranslation, preserveFontColor, referenceType));
    }

    /// <summary>
    /// Counts and flags are copied unchanged, and both text box locations go through
    /// ToProtoTextBoxLocation. Some proto field names differ from the property names:
    /// ShowVerseNumber is written to ShowVerseNumbers, and ReferenceType is converted into
    /// ReferenceStyle.
    /// </summary>
    public IMessage Serialize () => ProtoEventExtensions.Build (e => {
        e.BibleGenerateSlides = new BibleGenerateSlides
        {
            BreakNewVerse = BreakNewVerse,
            DisplayTranslation = DisplayTranslation,
            PreserveFontColor = PreserveFontColor,
            ReferenceLocation = ReferenceLocation.ToProtoTextBoxLocation (),
            ReferenceStyle = ReferenceType.ToProtoReferenceType (),
            ShowVerseNumbers = ShowVerseNumber,
            SlideCount = SlideCount,
            TranslationCount = TranslationCount,
            VerseLocation = VerseLocation.ToProtoTextBoxLocation ()
        };
    });
}
