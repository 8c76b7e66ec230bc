/*
 * Cache key for a rendered text document, built from the document, container size, reveal type,
 * build ranges and a compositing flag. The hash is computed once, in the constructor. Equality
 * compares the scalar fields with == and the range arrays through NullableEquals with
 * ContentsMatchExactly.
 */
namespace ProPresenter.Rendering;

using System;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Text;
using ProPresenter.DO.Slide;
using Range = Pro.Text.Range;

internal class TextDocumentKey : IEquatable<TextDocumentKey>
{
	private TextDocument _document;

	private readonly Vector2<double> _containerSize;

	private readonly RevealType _revealType;

	private readonly Range[] _buildRanges;

	private readonly bool _skipIfCompositingIsPossible;

	private readonly int _hashCode;

	public TextDocument Document => _document;

	public TextDocumentKey(TextDocument document, Vector2<double> containerSize, RevealType revealType, Range[] buildRanges, bool skipIfCompositingIsPossible)
	{
		_document = document;
		_containerSize = containerSize;
		_revealType = revealType;
		_buildRanges = buildRanges;
		_skipIfCompositingIsPossible = skipIfCompositingIsPossible;
		// The build ranges go in as a nested array so the hash helper can fold in their contents.
		_hashCode = HashCodeHelper.GenerateHashCode(new Range[][] { _buildRanges }, new object[] { _document, _containerSize, _revealType, _skipIfCompositingIsPossible });
	}

	public override int GetHashCode()
	{
		return _hashCode;
	}

	public override bool Equals(object obj)
	{
		if (obj is TextDocumentKey other)
		{
			return Equals(other);
		}
		return false;
	}

	public bool Equals(TextDocumentKey other)
	{
		if (other != null && _document == other._document && _containerSize == other._containerSize && _revealType == other._revealType && _skipIfCompositingIsPossible == other._skipIfCompositingIsPossible)
		{
			return _buildRanges.NullableEquals(other._buildRanges, IEnumerableExtensions.ContentsMatchExactly<Range>);
		}
		return false;
	}

	/// <summary>
	/// After this call the key holds and compares against the clone, but it keeps the hash computed
	/// from the earlier document.
	/// </summary>
	public void LockDocument()
	{
		_document = _document.Clone();
	}

	public static bool operator ==(TextDocumentKey lhs, TextDocumentKey rhs)
	{
		return lhs.NullableEquals(rhs);
	}

	public static bool operator !=(TextDocumentKey lhs, TextDocumentKey rhs)
	{
		return !lhs.NullableEquals(rhs);
	}
}
