/*
 * Edits the RSS ticker settings of the selected text links: content mode, URL and text delimiter.
 * Each getter reads the first link's RSS object. Each setter opens a tagged commit, writes all
 * three values to every link through UpdateRssFeed, and then raises all three properties again.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;

using System.Collections.ObjectModel;

public class RssFeedLinkVM : LinkedTextObjectVMBase, IRssFeedLinkVM
{
	public RssFeedContentMode ContentMode
	{
		// Cycle is shown when no RSS object is selected.
		get => RssFeedLinkedObject?.ContentMode ?? RssFeedContentMode.Cycle;
		set
		{
			UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerSourceRSSContentMode, false));
			// The other two values come from the first link, so changing one field also copies
			// that link's remaining settings onto every selected link.
			UpdateRssFeed(value, Url, TextDelimiter);
			UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(ContentMode)));

			NotifyPropertyChanges();
		}
	}

	public string Url
	{
		get => RssFeedLinkedObject?.Url ?? string.Empty;
		set
		{
			UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerSourceRSSUrl, false));
			UpdateRssFeed(ContentMode, value, TextDelimiter);
			UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(Url)), false);

			NotifyPropertyChanges();
		}
	}

	public string TextDelimiter
	{
		get => RssFeedLinkedObject?.TextDelimiter!;

		set
		{
			UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerDelimiter, false));
			UpdateRssFeed(ContentMode, Url, value);
			UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(TextDelimiter)), false);

			NotifyPropertyChanges();
		}
	}

	private RssFeedLinkedObject? RssFeedLinkedObject => LinkedTextObject as RssFeedLinkedObject;

	public RssFeedLinkVM(ObservableCollection<ICanvasElement> selectedElements)
		: base(selectedElements)
	{
	}

	protected override void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(ContentMode));
		OnPropertyChanged(nameof(Url));
		OnPropertyChanged(nameof(TextDelimiter));
	}

	private void UpdateRssFeed(RssFeedContentMode contentMode, string? url, string textDelimiter)
	{
		foreach (var link in TextLinks)
		{
			if (link.LinkedObject is RssFeedLinkedObject obj)
			{
				obj.ContentMode = contentMode;
				obj.Url = url;
				obj.TextDelimiter = textDelimiter;
			}
			else
			{
				// Links holding any other kind of object are replaced by a new RSS object built
				// from the three values.
				link.LinkedObject = new RssFeedLinkedObject
				{
					ContentMode = contentMode,
					Url = url,
					TextDelimiter = textDelimiter,
				};
			}
		}
	}
}
