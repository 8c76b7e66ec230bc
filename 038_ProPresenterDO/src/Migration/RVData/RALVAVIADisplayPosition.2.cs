/*
 * RALVAVIA display positions on slides, with explicit values 0 to 3.
 */
using System.Xml.Serialization;
namespace ProPresenter.DO.Migration.RVData;

public enum RALVAVIADisplayPosition {

	FirstSlide  = 0,
	
	LastSlide = 1,
	
	FirstAndLastSlide = 2,
	
	AllSlide = 3
}
