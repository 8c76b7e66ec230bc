/*
 * Shows a localized sign-in-required message with two buttons, Cancel and Sign In. Only the Sign
 * In button carries an action, which is the showAccountSettings delegate supplied at construction.
 */
using System;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.ProContent;

namespace ProPresenter.ViewModels.Stickers;

/// <inheritdoc cref="IStickerSignInDialogService"/>
public class StickerSignInDialogService(
	ILocalization localization,
	Action showAccountSettings
) : IStickerSignInDialogService
{
	/// <inheritdoc/>
	public void ShowSignInRequired()
	{
		// A null owner is passed as the first argument, and every localization key is looked up
		// again on each call.
		MessageDialogService.ShowDialog(
			null,
			new MessageContent
			{
				Heading = localization.Get("STICKERS_SIGN_IN_REQUIRED_message"),
				Message = localization.Get("STICKERS_SIGN_IN_REQUIRED_text")
			},
			[
				new ButtonDescriptor(
					localization.Get("GLOBAL_CANCEL_BUTTON_title"),
					false,
					false
				),
				new ButtonDescriptor(
					localization.Get("STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title"),
					true,
					false,
					showAccountSettings
				)
			]);
	}
}
