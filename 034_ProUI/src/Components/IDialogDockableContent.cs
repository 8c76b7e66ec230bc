/*
 * Dialog content that can additionally raise a request to toggle docking.
 */
using System;

namespace Pro.UI.Components;

public interface IDialogDockableContent : IDialogContent
{
    event Action ToggleDock;
}
