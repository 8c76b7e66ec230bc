/*
 * Kinds of linked content, numbered 0 to 7 in alphabetical order of their names.
 */
namespace ProPresenter.DO.PCO;

public enum PCOContentLinkTypes
{
    Arrangement = 0,
    Attachments = 1,
    Item_Notes = 2,
    Item_Times = 3,
    Key = 4,
    Media = 5,
    Selected_Attachment = 6,
    Song = 7,
}
