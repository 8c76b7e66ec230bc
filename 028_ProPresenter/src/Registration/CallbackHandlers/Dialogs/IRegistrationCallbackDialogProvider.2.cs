/*
 * Declares the dialogs raised by registration callbacks: an expiration notice taking a day count,
 * store windows, settings, errors and generic button dialogs.
 */
using ProPresenter.UI.ValueConverters;
using System;

namespace ProPresenter.Registration.CallbackHandlers.Dialogs
{
	public interface IRegistrationCallbackDialogProvider
	{
		void ShowExpiration(int days);

		/// <summary>
		/// Shows the In-App Renewal store.
		/// </summary>
		bool ShowInAppRenewalStore();

		void ShowInAppBibleStore();

		/// <summary>
		/// The four ShowDialog overloads differ only by an optional close result and an optional
		/// continuation, both of the same value type T as the buttons.
		/// </summary>
		void ShowDialog<T>(TextDescriptor title, TextDescriptor message, params ButtonDescriptor<T>[] buttons)
			where T : struct;

		void ShowDialog<T>(TextDescriptor title, TextDescriptor message, Action<T> continuation, params ButtonDescriptor<T>[] buttons)
			where T : struct;

		void ShowDialog<T>(TextDescriptor title, TextDescriptor message, T closeResult, params ButtonDescriptor<T>[] buttons) 
			where T : struct;

		void ShowDialog<T>(TextDescriptor title, TextDescriptor message, T closeResult, Action<T> continuation, params ButtonDescriptor<T>[] buttons)
			where T : struct;

		void ShowError(TextDescriptor title, TextDescriptor message);
		void ShowErrorWithCheckbox(TextDescriptor title, TextDescriptor message, TextDescriptor checkboxTitle, Action<bool> continuation);
		void ShowSettings();
	}
}
