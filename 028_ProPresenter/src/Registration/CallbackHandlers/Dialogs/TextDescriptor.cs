/*
 * Record holding a key with trailing string parameters, compared by value.
 */
namespace ProPresenter.Registration.CallbackHandlers.Dialogs;

public record TextDescriptor(string Key, params string[] Parameters);
