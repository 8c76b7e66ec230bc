/*
 * Pairs a text document with its text layer array, a validity flag and a lock that it never takes
 * itself.
 */
using System.Threading;
using Pro.Text;

namespace ProPresenter.Rendering;

internal class CachedTextLayers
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

	public TextLayerInfo[] TextLayers
	{
		get;
		set;
	}

	public Lock Gate
	{
		get;
	} = new();

	public CachedTextLayers(TextDocument document)
	{
		Document = document;
	}
}
