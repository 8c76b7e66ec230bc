/*
 * Classifies printed paragraph kinds, from headings and slide text to dates.
 */
namespace ProPresenter.DO.Print;

public enum ParagraphType
{
    Heading,
    Label,
    SlideText,
    MetaData,
    Notes,
    SlideNotes,
    Date
}
