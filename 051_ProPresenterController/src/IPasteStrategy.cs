/*
 * Decides whether pending content can be pasted as slide elements or as slides, and carries out
 * the paste under the current EditMode.
 */
using Pro.Common.Components;
using Pro.DO.Storage;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using System.Collections.Generic;

namespace ProPresenter.Controller
{
	public interface IPasteStrategy
	{
		EditMode EditMode { get; set; }

		bool CanPasteElements();

		/// <summary>
		/// convert maps each candidate item to its slide elements, and isPasteable, when given,
		/// limits which items qualify.
		/// </summary>
		bool CanPasteSlides<I>(System.Func<I, IEnumerable<SlideElementBase>> convert, System.Func<I, bool>? isPasteable = null) where I : ICloneable<I>;

		IEnumerable<(SlideElementBase item, RelativePath path)> GetPastableItems();

		/// <summary>
		/// Inserts into the cut-paste collection at index and returns the pasted items.
		/// </summary>
		IEnumerable<I> PasteSlides<T, I>(T collection, int index, System.Func<I, bool>? isPasteable = null) where T : ICutPasteCollection<I> where I : ICloneable<I>;
	}
}
