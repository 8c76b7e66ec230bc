using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;
using System.Windows.Media.Imaging;

using Pro.Common.Components.Reversibility;
using Pro.DO.Token;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;
using Pro.UI.Components;

using ProPresenter.DO.Presentation;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.Commands;

namespace ProPresenter.UI.ViewModels.Preferences
{
	/// <summary>
	///   Contains member references for the General preferences tab view model
	/// </summary>
	public interface IGeneralPreferenceVM : INotifyPropertyChanged
	{
		/// <summary>
		/// Raised to open the song-licence layout template for editing.
		/// </summary>
		event Action<RALVAVIAPresentation> EditRALVAVIATemplate;
		event Action<UndoStack> StackChanged;

		bool EnableCrashReporting { get; set; }

		bool DisplayCopyright { get; set; }
		bool RALVAVIALayoutOpen { get; set; }
		bool ContiguousViewEnabled { get; set; }
		bool ShowHoW { get; set; }
		bool EnableAnalytics { get; set; }

		string LicenseNumber { get; set; }

		BitmapSource LogoImageSource { get; }

		/// <summary>
		/// Layout text built from the tokens in RALVAVIATokens; AvailableRALVAVIATokens lists those that
		/// may be inserted.
		/// </summary>
		string RALVAVIALayoutText { get; set; }

		TokenCollection RALVAVIATokens { get; }
		TokenCollection AvailableRALVAVIATokens { get; }

		RALVAVIADisplayType RALVAVIADisplayType { get; set; }

		ICommand AddLogoCommand { get; }
		ICommand RemoveLogoCommand { get; }

		ICommand OpenFileLocationCommand { get; }
		ICommand OpenRALVAVIALayoutCommand { get; }

		ICommand OpenRALVAVIAReportCommand { get; }
		ICommand<ShowSource> EditTemplateCommand { get; }

		/// <summary>
		/// Must be one of AvailableLanguages.
		/// </summary>
		CultureInfo SelectedLanguage { get; set; }
		IReadOnlyCollection<CultureInfo> AvailableLanguages { get; }

		ICommand ShowMultiplePlaylistItemsCommand { get; }

		ICommand GotFocusCommand { get; }
		/// <summary>
		/// Bracket a document change so the work between them is handled as one step.
		/// </summary>
		ICommand<bool> DocumentChangeStartedCommand { get; }
		ICommand<bool> DocumentChangeEndedCommand { get; }

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		General Serialize();
	}
}
