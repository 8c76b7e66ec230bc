/*
 * Modal dialog that asks for a presentation title, prefilled with a proposed one, and will not
 * close while the trimmed text holds characters invalid in file names. GetTitle reuses one cached
 * window until a valid close clears it, so the next call builds a fresh one.
 */
namespace ProPresenter.UI.Plugin
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Windows;

	using ProPresenter.UI.Common;
	using System.IO;

	public partial class RVImportPresentationTitleDialog : RVWindow
	{
		private static RVImportPresentationTitleDialog _instance;

		#region Constructors
		public RVImportPresentationTitleDialog()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Methods
		private static RVImportPresentationTitleDialog GetInstance()
		{
			if (_instance == null)
			{
				_instance = new RVImportPresentationTitleDialog();
				RVWindow.SetupKeyboard(_instance);
				RVWindow.SetupOwnerToMainWindow(_instance);
			}
			return _instance;
		}

		public static string GetTitle(string title)
		{
			RVImportPresentationTitleDialog dialog = RVImportPresentationTitleDialog.GetInstance();
			dialog.TitleTextBox.Text = title;
			dialog.ShowDialog();
			// Returns the text as typed; trimming is used only for the check.
			return dialog.TitleTextBox.Text;
		}
		/// <summary>
		/// Any close attempt with an invalid title is cancelled after the warning is shown, keeping
		/// the window open.
		/// </summary>
		private void ImportPresentationTitle_Closing(object sender, CancelEventArgs e)
		{
			bool isValidTitle = this.ValidateTitle();
			if (isValidTitle)
			{
				RVImportPresentationTitleDialog._instance = null;
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			bool isValidTitle = this.ValidateTitle();
			if (isValidTitle)
			{
				this.Close();
			}
		}

		/// <summary>
		/// An empty title passes. The warning lists each printable invalid character followed by a
		/// space, leaving control characters out.
		/// </summary>
		private bool ValidateTitle()
		{
			bool isValidTitle = false;
			string proposedTitle = this.TitleTextBox.Text;
			proposedTitle = proposedTitle.Trim();
			char[] invalidTitleCharacters = Path.GetInvalidFileNameChars();
			if (proposedTitle.IndexOfAny(invalidTitleCharacters) == -1)
			{
				isValidTitle = true;
			}
			else
			{
				isValidTitle = false;
				StringBuilder invalidCharacters = new StringBuilder();
				foreach (char invalidTitleCharacter in invalidTitleCharacters)
				{
					if (!char.IsControl(invalidTitleCharacter))
					{
						invalidCharacters.Append(invalidTitleCharacter);
						invalidCharacters.Append(' ');
					}
				}
				RVMessageBox.Show(string.Format(ProPresenter.UI.Plugin.Resources.RVImportPresentationsDialogResources.MESSAGE_INVALID_TITLE, invalidCharacters.ToString()), null);
			}
			return isValidTitle;
		}
		#endregion
	}
}
