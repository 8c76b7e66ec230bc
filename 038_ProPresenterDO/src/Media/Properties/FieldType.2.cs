/*
 * Field order of video: progressive, or interlaced with upper or lower field first.
 */
namespace ProPresenter.DO.Media.Properties;

public enum FieldType
{
	Unknown,
	Progressive,
	InterlacedUpperFirst,
	InterlacedLowerFirst
}
