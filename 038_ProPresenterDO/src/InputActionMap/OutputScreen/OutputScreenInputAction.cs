/*
 * Exposes one screen arrangement as an action. Its id is the screen's ID, and its label follows
 * the screen's Name as that changes.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap.OutputScreen
{
    public class OutputScreenInputAction : InputAction
    {
        public override InputActionType Type { get { return InputActionType.Action; } }
        public ScreenArrangementBase Screen { get; set; }

        /// <summary>
        /// The screen must not be null, because the base call reads screen.ID and screen.Name
        /// before anything else runs.
        /// </summary>
        public OutputScreenInputAction(ScreenArrangementBase screen, IEnumerable<VirtualKeyGesture> defaultGestures, InputActionGroupBase parentGroup, params string[] accessPath) :
            base(screen.ID.ToString(), screen.Name, defaultGestures, parentGroup, accessPath)
        {
            // Ties the Name property to ScreenLabel_Updated. The screen's PropertyChanged events
            // are routed to RaiseLinkedValues on the next lines.
            LinkAction(nameof(screen.Name), ScreenLabel_Updated);
            Screen = screen;
            Screen.PropertyChanged += RaiseLinkedValues;
        }

        private void ScreenLabel_Updated()
        {
            Label = Screen?.Name;
        }

    }
}
