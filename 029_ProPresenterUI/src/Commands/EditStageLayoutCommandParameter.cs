/*
 * Pairs an optional custom slide with a show source in a record whose properties are init-only and
 * which can be unpacked with Deconstruct.
 */
using Pro.DO.Storage;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.UI.Commands {
	public record EditStageLayoutCommandParameter {
		public CustomSlide? Slide { get; init; }
		public ShowSource Source { get; init; }

		/// <summary>
		/// Leaves Slide null when only the source is given.
		/// </summary>
		public EditStageLayoutCommandParameter(ShowSource source) : this(null, source) { }

		public EditStageLayoutCommandParameter(CustomSlide? Slide, ShowSource Source) {
			this.Slide  = Slide;
			this.Source = Source;
		}

		public void Deconstruct(out CustomSlide? Slide, out ShowSource Source) {
			Slide  = this.Slide;
			Source = this.Source;
		}
	}
}
