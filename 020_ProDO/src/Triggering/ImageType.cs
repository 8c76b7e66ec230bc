namespace Pro.DO.Triggering
{
	/// <summary>
	/// Macro icon choices. Default means no icon and Custom means an image loaded from a file.
	/// </summary>
	public enum ImageType
	{
		/// <summary>
		/// Default image, equivalent to apply no image
		/// </summary>
		Default,

		/// <summary>
		/// The digit members run One to Nine and then Zero, so a member's position does not match
		/// its digit.
		/// </summary>
		One,
		Two,
		Three,
		Four,
		Five,
		Six,
		Seven,
		Eight,
		Nine,
		Zero,
		Arrow,
		Audio,
		Bell,
		Bulb,
		Cloud,
		Cupcake,
		Exclamation,
		Flask,
		Flower,
		Glasses,
		Hashtag,
		Hat,
		Heart,
		Megaphone,
		Message,
		Paperclip,
		Play,
		Slide,
		Star,
		Sun,
		Sunglasses,
		Target,
		Timer,
		VideoInput,
		Xclear,

		/// <summary>
		/// The letter icons A to Z come after the symbol icons and before Custom.
		/// </summary>
		LetterA,
		LetterB,
		LetterC,
		LetterD,
		LetterE,
		LetterF,
		LetterG,
		LetterH,
		LetterI,
		LetterJ,
		LetterK,
		LetterL,
		LetterM,
		LetterN,
		LetterO,
		LetterP,
		LetterQ,
		LetterR,
		LetterS,
		LetterT,
		LetterU,
		LetterV,
		LetterW,
		LetterX,
		LetterY,
		LetterZ,

		/// <summary>
		/// Custom image for macro, loaded from a file
		/// </summary>
		Custom,

	}
}
