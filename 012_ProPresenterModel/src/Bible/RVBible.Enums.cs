/*
 * Two enumerations: which testament a Bible division belongs to, with a none value, and whether a
 * Bible's text is public domain, free or licensed.
 */
#region Using directives

	using	System.Windows.Forms;
	
	using	ProPresenter;
	using	ProPresenter.Utilities;
	using	ProPresenter.Common;
#endregion


namespace ProPresenter.Model.Bible
{
    public enum RVBibleDivision
    {
        RVBibleDivisionNone,
        RVBibleDivisionOldTestament,
        RVBibleDivisionNewTestament
    }

    public enum RVBibleCopyrightType
    {
        RVBibleCopyrightTypePublicDomain,
        RVBibleCopyrightTypeFree,
        RVBibleCopyrightTypeLicensed
    }
}
