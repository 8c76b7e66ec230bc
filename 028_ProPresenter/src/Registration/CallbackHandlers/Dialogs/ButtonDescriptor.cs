/*
 * Record pairing a key and trailing string parameters with a result of type T.
 */
namespace ProPresenter.Registration.CallbackHandlers.Dialogs;

public record ButtonDescriptor<T>(string Key, T Result, params string[] Parameters);
