using System;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using ProPresenter.DO.Slide;
using Pro.Text;
using Range = Pro.Text.Range;

namespace ProPresenter.Rendering;

/// <summary> A wrapper for a text entry to be used as a key in a limit cache. </summary>
internal class TextDocumentKey : IEquatable<TextDocumentKey>
{
	/// <summary>
	/// The field is not readonly because LockDocument swaps in a clone; the hash is taken from the
	/// original document and stays fixed after that.
	/// </summary>
	private TextDocument _document;
	private readonly Vector2<double> _containerSize;
	private readonly RevealType _revealType;
	private readonly Range[] _buildRanges;
	private readonly bool _skipIfCompositingIsPossible;
	private readonly int _hashCode;

    /// <summary>Gets the document that is being rendered.</summary>
    public TextDocument Document => _document;

    /// <summary>Initializes a new instance of the <see cref="TextDocumentKey"/> class. </summary>
	public TextDocumentKey(TextDocument document, Vector2<double> containerSize, RevealType revealType, Range[] buildRanges, bool skipIfCompositingIsPossible)
	{
		_document = document;
		_containerSize = containerSize;
		_revealType = revealType;
		_buildRanges = buildRanges;
		_skipIfCompositingIsPossible = skipIfCompositingIsPossible;

		// Build ranges are hashed by content, matching the content comparison that Equals makes on
		// them.
		_hashCode = HashCodeHelper.GenerateHashCode([_buildRanges], [_document, _containerSize, _revealType, _skipIfCompositingIsPossible]);
	}

	/// <inheritdoc />
	public override int GetHashCode() => _hashCode;

	/// <inheritdoc />
	public override bool Equals(object obj) =>
		obj is TextDocumentKey other &&
		Equals(other);

	/// <inheritdoc />
	public bool Equals(TextDocumentKey other)
	{
		return other != null &&
			_document == other._document &&
			_containerSize == other._containerSize &&
			_revealType == other._revealType &&
			_skipIfCompositingIsPossible == other._skipIfCompositingIsPossible &&
			_buildRanges.NullableEquals(other._buildRanges, Pro.Common.Collections.IEnumerableExtensions.ContentsMatchExactly);
	}

	/// <summary> Replaces the document in this key with a clone. This is required for thread safety at doc edit time. </summary>
	public void LockDocument()
	{
		// Cloning detaches the cached key from later edits to the live document.
		_document = _document.Clone();
	}

	/// <summary> Calls <see cref="IEquatableExtensions.NullableEquals{T}(T,T)"/> with the lhs and rhs. </summary>
	public static bool operator ==(TextDocumentKey lhs, TextDocumentKey rhs) => lhs.NullableEquals(rhs);

	/// <summary> Calls <see cref="IEquatableExtensions.NullableEquals{T}(T,T)"/> with the lhs and rhs. </summary>
	public static bool operator !=(TextDocumentKey lhs, TextDocumentKey rhs) => !lhs.NullableEquals(rhs);
}
