namespace ProPresenter.DO.Bibles
{
	/// <summary>
	/// Chooses where scripture references appear on the generated slides.
	/// </summary>
	public enum ReferenceType
	{
		VerseRefs,    //Use verse condensed reference (ESV style)
		PassageEach,  //Use passage reference for each slide (NKJV style)
		PassageLast,  //Use passage reference for last slide (NIV style)
		NoReference,  //Do not include reference
	}
}
