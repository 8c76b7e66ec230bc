using System.Collections.Generic;

using Pro.DO.Storage;

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// Host reference owned by an <see cref="IPresentationExtension"/>.
	/// Exposes either the parent presentation or the shell acting as the parent.
	/// </summary>
	public interface IPresentationExtensionHost : IPresentation
	{
		IApp App { get; }
		IMultiTracksContentAuthorizer MultiTracksAuthorizer { get; }
		/// <summary>
		/// Lets an extension raise the host's data-modified signal after it changes its own state.
		/// </summary>
		void NotifyExtensionDataModified();
		/// <summary>
		/// targetCue, arrangement and insertBefore are optional placement hints.
		/// </summary>
		void InsertCues(IEnumerable<SlideCue> cues, SlideCue targetCue = null, IArrangement arrangement = null, bool insertBefore = false);
		/// <summary>
		/// canClearAll decides whether removing every cue is allowed.
		/// </summary>
		void RemoveCues(IEnumerable<SlideCue> targetCues, bool canClearAll);
		TemplateSlide ActiveTemplate { get; }
	}
}
