using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text.Runs;

/// <summary>
/// Represents a string of text in a single style.
/// </summary>
[DebuggerDisplay("{Text}")]
public class TextRun : RunBase
{
	private string _text;
	private int? _hashCode;

	/// <inheritdoc />
	public override RunType RunType => RunType.Text;

	/// <inheritdoc />
	protected internal override string PlainText => Text;

	/// <inheritdoc />
	public override bool IsEmpty => string.IsNullOrEmpty(Text);

	/// <summary>
	/// Gets or sets the characters that are in this run.
	/// </summary>
	public string Text
	{
		get => _text;
		[MemberNotNull(nameof(_text))]
		set
		{
			if (_text != value)
			{
				// The undo entry records the old and new text before the field changes, so it only
				// records real changes; with no undo stack attached the edit is not recorded.
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Text),
					this, nameof(Text), _text, value);

				_text = value;
				OnRunChanged();
			}
		}
	}

	/// <summary>
	/// Initializes a <see cref="TextRun"/>.
	/// </summary>
	/// <param name="text">The characters this run is composed of.</param>
	/// <param name="settings">The styling for this <see cref="TextRun"/>.</param>
	public TextRun(string text, RunSettings settings)
		: base(settings) => Text = text;

	/// <inheritdoc />
	protected internal override void Clear() => Text = string.Empty;

	/// <inheritdoc />
	protected internal override bool CanMerge(RunBase otherRun) => otherRun is TextRun;

	/// <inheritdoc />
	protected internal override void MergeFrom(RunBase otherRun) => Text += ((TextRun)otherRun).Text;

	/// <inheritdoc />
	protected internal override bool CanSplit(int characterIndex) => MathHelper.IsInRangeInclusive(characterIndex, 0, Text.Length);

	/// <inheritdoc />
	protected internal override RunBase Split(int characterIndex)
	{
		string text = Text;
		// Keeps the leading part in this run and returns the rest; "Hello" split at 2 leaves "He"
		// here and puts "llo" in the new run.
		Text = text.Substring(0, characterIndex);

		return new TextRun(text.Substring(characterIndex), Settings.Clone());
	}

	/// <inheritdoc />
	protected internal override void RemoveCharacter(int characterIndex)
	{
		// Remove the emoji high/low surrogate pair, if present
		if (characterIndex + 1 < Text.Length && char.IsHighSurrogate(Text[characterIndex]) && char.IsLowSurrogate(Text[characterIndex + 1]))
		{
			// The index is on a high surrogate followed by its low surrogate, so both units go
			// together and no lone half is left.
			Text = Text.Remove(characterIndex, 2);
		}
		else if (characterIndex > 0 && char.IsLowSurrogate(Text[characterIndex]) && char.IsHighSurrogate(Text[characterIndex - 1]))
		{
			// The index is on the low half of a pair, so the removal starts one unit earlier to
			// take the whole pair.
			Text = Text.Remove(characterIndex - 1, 2);
		}
		else
		{
			Text = Text.Remove(characterIndex, 1);
		}
	}

	/// <inheritdoc />
	public override int GetHashCode()
	{
		// Cached on first call; later Text edits do not refresh it.
		if (!_hashCode.HasValue)
		{
			_hashCode = HashCodeHelper.GenerateHashCode(base.GetHashCode(), _text);
		}

		return _hashCode.Value;
	}

	/// <inheritdoc />
	protected override bool OnEquals(RunBase other) => _text == ((TextRun)other)._text;

	/// <inheritdoc />
	public override RunBase Clone() => new TextRun(Text, Settings.Clone());
}
