/*
 * Builds a new ITextFillMedia for either an image or a video source.
 */
namespace Pro.Text.Fills;

public interface ITextFillMediaFactory
{
	ITextFillMedia CreateImageMedia();
	ITextFillMedia CreateVideoMedia();
}
