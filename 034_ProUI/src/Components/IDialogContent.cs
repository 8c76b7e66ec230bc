/*
 * Dialog content reports acceptance or cancellation through parameterless Accept and Cancel
 * events.
 */
using System;

namespace Pro.UI.Components;

public interface IDialogContent
{
    event Action Accept, Cancel;
}
