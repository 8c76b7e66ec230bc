using System.Diagnostics;
using Pro.Common.Utility;

namespace Pro.Text.Runs;

/// <summary>
/// Represents a number of horizontal tab characters as a styled run.
/// </summary>
[DebuggerDisplay("Tabs ({TabCount})")]
public class TabRun : RunBase
{
	private const char TabCharacter = '\t';

	private int _tabCount;
	private int? _hashCode;

	public override RunType RunType => RunType.Tab;

	public override int Length => TabCount;

	/// <inheritdoc />
	protected internal override string PlainText
	{
		get
		{
			// A run with zero or a negative count yields an empty string, never a negative-length
			// string.
			if (!IsEmpty)
			{
				return new(TabCharacter, TabCount);
			}

			return string.Empty;
		}
	}

	/// <inheritdoc />
	public override bool IsEmpty => _tabCount <= 0;

	/// <summary>
	/// Gets or sets the number of tabs in this run.
	/// </summary>
	public int TabCount
	{
		get => _tabCount;
		set
		{
			// No change check here, unlike TextRun.Text, so setting the same count still raises
			// the change notification.
			_tabCount = value;
			OnRunChanged();
		}
	}

	/// <summary>
	/// Initializes an instance of a <see cref="TabRun"/>.
	/// </summary>
	/// <param name="tabCount">The number of tab characters in this run.</param>
	/// <param name="settings">The style settings for this run.</param>
	public TabRun(int tabCount, RunSettings settings)
		: base(settings)
	{
		_tabCount = tabCount;
	}

	/// <inheritdoc />
	protected internal override void Clear() => TabCount = 0;

	/// <inheritdoc />
	protected internal override bool CanMerge(RunBase otherRun) => otherRun is TabRun;

	/// <inheritdoc />
	protected internal override void MergeFrom(RunBase otherRun) => TabCount += ((TabRun)otherRun).TabCount;

	/// <inheritdoc />
	protected internal override bool CanSplit(int characterIndex) => characterIndex <= TabCount;

	/// <inheritdoc />
	protected internal override RunBase Split(int characterIndex)
	{
		// The run keeps the first characterIndex tabs and the new run holds the trailing part; for
		// 5 tabs split at 2, this run keeps 2 and the new one gets 3.
		var trailingCount = TabCount - characterIndex;
		TabCount = characterIndex;
		return new TabRun(trailingCount, Settings.Clone());
	}

	/// <inheritdoc />
	protected internal override void RemoveCharacter(int characterIndex) => TabCount--;

	/// <inheritdoc />
	public override int GetHashCode()
	{
		// The hash is cached on first use and not reset when TabCount changes later.
		if (!_hashCode.HasValue)
		{
			_hashCode = HashCodeHelper.GenerateHashCode(base.GetHashCode(), _tabCount);
		}

		return _hashCode.Value;
	}

	/// <inheritdoc />
	protected override bool OnEquals(RunBase other) => _tabCount == ((TabRun)other)._tabCount;

	/// <inheritdoc />
	public override RunBase Clone() => new TabRun(TabCount, Settings.Clone());
}
