namespace ProPresenter.DO.Slide
{
	/// <summary>
	/// Acts as a callback using an external source to sample media.
	/// </summary>
	public delegate SampleMediaInfo MediaSamplerDelegate();
}
