/*
 * Wraps a What's New dialog that is built with the given view model on the first Show or Close,
 * and raises Closed whenever that dialog starts closing.
 */
using ProPresenter.UI.WhatsNew;
using System;

namespace ProPresenter.ViewModels.WhatsNew
{
	public class WhatsNewPrompt : IWhatsNewPrompt
	{
		public event Action? Closed;

		private readonly Lazy<WhatsNewDialog> _whatsNewDialog;

		public WhatsNewPrompt(WhatsNewVM vm)
		{
			_whatsNewDialog = new Lazy<WhatsNewDialog>(() =>
			{
				var dialog = new WhatsNewDialog() { DataContext = vm };
				dialog.Closing += (s, e) => Closed?.Invoke();

				return dialog;
			});
		}

		public void Show()
		{
			_whatsNewDialog.Value.Show();
		}

		public void Close()
		{
			_whatsNewDialog.Value.Close();
		}
	}
}
