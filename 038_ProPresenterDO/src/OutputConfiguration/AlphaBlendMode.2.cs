/*
 * Alpha blending modes: None (the default), premultiplied, or straight alpha.
 */
namespace ProPresenter.DO.OutputConfiguration;

public enum AlphaBlendMode {
	None,

	Premultiplied,

	Straight
}
