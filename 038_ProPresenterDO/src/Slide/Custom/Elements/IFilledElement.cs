using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.DO.Slide.Custom.Elements
{
	/// <summary>
	/// Represents a filled element with a fill component.
	/// </summary>
	public interface IFilledElement
	{
		/// <summary>
		/// Gets the current fill.
		/// </summary>
		IFill Fill { get; }
	}
}
