using System.ComponentModel;

namespace ProPresenter.DO.RALVAVIA
{
	public enum RALVAVIATokenType
	{
		[Description("Artist")]
		Artist,

		[Description("Author")]
		Author,

		[Description("Publisher")]
		Publisher,

		[Description("Title")]
		Title,

		[Description("Copyright Year")]
		CopyrightYear,

		[Description("License Number")]
		LicenseNumber,

		[Description("Song Number")]
		SongNumber,
		[Description("Production Date")] ProductionDate,
	}
}
