namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// Pluggable strategy for copy-validation rules specific to a document kind.
	/// Supplied by an extension via <see cref="IPresentationExtension.CopyIdentifier"/>
	/// and asked whether the document it is attached to can paste content from a given source.
	/// </summary>
	public interface ICopyPresentationIdentifier
	{
		/// <summary>
		/// Called on the paste target; source is the identifier of the document being copied from.
		/// </summary>
		bool CanPasteFrom(ICopyPresentationIdentifier source);
	}
}
