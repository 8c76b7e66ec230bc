/*
 * Three formatting levels for linked text: None, Full or Additional.
 */
namespace ProPresenter.DO.Slide.Links
{
    public enum FormattingType
    {
        None, Full, Additional
    }
}
