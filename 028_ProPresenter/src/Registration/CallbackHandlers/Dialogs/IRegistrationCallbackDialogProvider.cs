/*
 * Dialog contract used by registration callbacks: an expiration notice, store and settings
 * screens, error dialogs, and generic button dialogs typed by a struct result.
 */
using ProPresenter.DO;

namespace ProPresenter.Registration.CallbackHandlers.Dialogs;

public interface IRegistrationCallbackDialogProvider
{
    void ShowExpiration(int days);

    /// <summary>
    /// Only the renewal store call returns a bool; the Bible store call returns nothing.
    /// </summary>
    bool ShowInAppRenewalStore();

    void ShowInAppBibleStore();

    /// <summary>
    /// The four ShowDialog overloads differ only in whether a close result and a continuation
    /// receiving the chosen T are supplied; T is constrained to struct values such as enums.
    /// </summary>
    void ShowDialog<T>(
        TextDescriptor title,
        TextDescriptor message,
        params ButtonDescriptor<T>[] buttons
    )
        where T : struct;

    void ShowDialog<T>(
        TextDescriptor title,
        TextDescriptor message,
        Action<T> continuation,
        params ButtonDescriptor<T>[] buttons
    )
        where T : struct;

    void ShowDialog<T>(
        TextDescriptor title,
        TextDescriptor message,
        T closeResult,
        params ButtonDescriptor<T>[] buttons
    )
        where T : struct;

    void ShowDialog<T>(
        TextDescriptor title,
        TextDescriptor message,
        T closeResult,
        Action<T> continuation,
        params ButtonDescriptor<T>[] buttons
    )
        where T : struct;

    void ShowError(TextDescriptor title, TextDescriptor message);

    void ShowErrorWithCheckbox(
        TextDescriptor title,
        TextDescriptor message,
        TextDescriptor checkboxTitle,
        Action<bool> continuation
    );

    void ShowSettings();
}
