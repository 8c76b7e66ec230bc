/*
 * Three-value enum naming what a PCO linked object is: none, a document, or media.
 */
namespace ProPresenter.DO.Actions.PCO
{
    public enum PCOLinkedObjectType
    {
        None,
        Document,
        Media
    }
}
