/*
 * Declares the contract for showing message and content dialogs, both blocking and non-blocking.
 * Some overloads take a sequence of ButtonDescriptor objects and return a bool. Generic overloads
 * take the button set as a value of an enum type T and return a nullable T. Non-blocking overloads
 * either return a Window or pass a nullable T to a callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Pro.UI.DialogService;

public interface IMessageDialogService
{
    /// <summary>
    /// Takes only the message text: there is no header, button or icon parameter.
    /// </summary>
    void ShowAlert(string message);
    void ShowAlert(string heading, string message);
    /// <summary>
    /// Unlike the similar overload below, dialogIcon is required here and there is no canClose
    /// parameter.
    /// </summary>
    bool ShowDialog(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon, double? dialogWidth = null);
    bool ShowDialog(string header, string message, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon);
    bool ShowDialog(string header, string heading, string message, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon = null);
    bool ShowDialog(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon = null, double? dialogWidth = null, bool canClose = true);
    /// <summary>
    /// T must be a non-nullable enum. buttons and defaultButton are values of T, placeholderContent
    /// maps a button value to an array of strings, and the T? return type allows null as a result.
    /// </summary>
    T? ShowDialog<T>(string header, DependencyObject content, T buttons, T defaultButton, DialogIcon dialogIcon, T[] orderedButtons = null, Dictionary<T, string[]> placeholderContent = null) where T : struct, Enum;
    T? ShowDialog<T>(string header, string heading, string message, T buttons, T defaultButton, T[] orderedButtons = null, Dictionary<T, string[]> placeholderContent = null) where T : struct, Enum;
    T? ShowDialog<T>(string header, string heading, string message, T buttons, T defaultButton, DialogIcon dialogIcon, T[] orderedButtons = null, Dictionary<T, string[]> placeholderContent = null) where T : struct, Enum;
    T? ShowDialog<T>(string header, string message, T buttons, T defaultButton, T[] orderedButtons = null, Dictionary<T, string[]> placeholderContent = null) where T : struct, Enum;
    /// <summary>
    /// Takes the same parameters as the message-only ShowDialog&lt;T&gt; overload above it.
    /// </summary>
    T? ShowDialogNoClose<T>(string header, string message, T buttons, T defaultButton, T[] orderedButtons = null, Dictionary<T, string[]> placeholderContent = null) where T : struct, Enum;
    Window ShowDialogNonBlocking(string header, DependencyObject content, IEnumerable<ButtonDescriptor> buttons, DialogIcon dialogIcon = null);
    Window ShowDialogNonBlocking(string header, string message, IEnumerable<ButtonDescriptor> buttons);
    /// <summary>
    /// Returns a Window and also takes a callBack that receives a nullable T, while the message
    /// overload below returns nothing.
    /// </summary>
    Window ShowDialogNonBlocking<T>(string header, DependencyObject content, T buttons, T defaultButton, Action<T?> callBack, T[] orderedButtons = null) where T : struct, Enum;
    void ShowDialogNonBlocking<T>(string header, string message, T buttons, T defaultButton, Action<T?> callBack, T[] orderedButtons = null) where T : struct, Enum;
    bool ShowSimpleContent(string header, DependencyObject content, bool canCancel = true);
    bool ShowSimpleContent(string header, string message, bool canCancel = true);
}
