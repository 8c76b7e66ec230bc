namespace ProPresenter.DO
{
	/// <summary>
	/// The kind of document open in the editor; RALVAVIATemplate is separate from Template.
	/// </summary>
	public enum EditMode
	{
		Presentation,
		Stage,
		Mask,
		Prop,
		Template,
		RALVAVIATemplate
	}
}
