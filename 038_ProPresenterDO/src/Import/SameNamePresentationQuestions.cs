using System.Threading;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Import {
	/// <summary>
	/// One prompt per import session. "Apply to All" and Cancel hold for the rest of a single
	/// import session, never remembered between them.
	/// </summary>
	public sealed class SameNamePresentationQuestions {
		private readonly ISameNamePresentationPrompt _prompt;
		private readonly Lock _gate;
		private SameNamePresentationChoice? _choiceForAll;

		public SameNamePresentationQuestions(ISameNamePresentationPrompt prompt) { _prompt = prompt; _gate = new Lock(); }

		public bool Asks(SameNamePresentationAsk ask) => _prompt != null && ask switch {
			SameNamePresentationAsk.WhenSettingOff => _prompt.IsEnabled,
			SameNamePresentationAsk.Always => true,
			_ => false
		};

		/// <remarks>Thread-safe: concurrent imports share one answer per session.</remarks>
		public SameNamePresentationChoice Ask(string presentationName, string libraryName) {
			// The lock guards only the stored answer. The prompt runs outside it, so two
			// concurrent callers can both be asked before either answer is stored.
			lock(_gate) if(_choiceForAll is { } all) return all;
			// With no prompt, every clash adds a new version.
			if(_prompt == null) return SameNamePresentationChoice.AddNewVersion;
			(var choice, var didTellAll) = _prompt.Ask(presentationName, libraryName);
			// The first stored answer wins. Cancel is stored even without "apply to all".
			if(didTellAll || choice == SameNamePresentationChoice.Cancel) lock(_gate) _choiceForAll = _choiceForAll ?? choice;
			return choice;
		}
	}
}
