/*
 * Pairs a text document with its arranged text, a validity flag and a lock that none of these
 * members take themselves.
 */
using System.Threading;
using Pro.Text;

namespace ProPresenter.Rendering;

internal class CachedArrangedText
{
	public bool IsValid
	{
		get;
		set;
	}

	public TextDocument Document
	{
		get;
		set;
	}

	public ArrangedText ArrangedText
	{
		get;
		set;
	}

	public Lock Gate
	{
		get;
	} = new();

	public CachedArrangedText(TextDocument document)
	{
		Document = document;
	}
}
