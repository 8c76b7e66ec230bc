/*
 * Builds the Window menu: four fixed window actions, followed by one action per audience or stage
 * output screen. Paired collections turn each screen into an OutputScreenInputAction.
 * InitializeWindowedOutput must be called to attach the screen sources. After that, change events
 * insert and remove menu entries at positions offset past the fixed actions.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Localization;
using ProPresenter.DO.InputActionMap.OutputScreen;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap
{
    public class WindowMenuGroup : InputActionGroupBase, IWindowMenuGroup
    {
        /// <summary>
        /// Matches the four fixed actions added first in the constructor, so screen entries start
        /// at index 4.
        /// </summary>
        private const int IndexOffset = 4;
        private readonly PairedCollection<ScreenArrangementBase, InputAction> _audienceScreens;
        private readonly PairedCollection<ScreenArrangementBase, InputAction> _stageScreens;

        public InputAction Restore { get; }
        public InputAction Minimize { get; }
        public InputAction Maximize { get; }
        public InputAction WelcomeToPro { get; }
        public INotifyEnumerableChanged<InputAction> AudienceScreens { get { return _audienceScreens; } }
        public INotifyEnumerableChanged<InputAction> StageScreens { get { return _stageScreens; } }

        public WindowMenuGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
        {
            Restore = Add("MAIN_MENU_WINDOW_RESTORE_title", LocalizedStrings.Get("MAIN_MENU_WINDOW_RESTORE_title"));
            Minimize = Add("MAIN_MENU_WINDOW_MINIMIZE_title", LocalizedStrings.Get("MAIN_MENU_WINDOW_MINIMIZE_title"));
            Maximize = Add("MAIN_MENU_WINDOW_ZOOM_windows_title", LocalizedStrings.Get("MAIN_MENU_WINDOW_ZOOM_windows_title"));
            WelcomeToPro = Add("MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title", LocalizedStrings.Get("MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title"));

            // Both start with no source. InitializeWindowedOutput supplies the screen collections
            // later.
            _audienceScreens = new PairedCollection<ScreenArrangementBase, InputAction>(null, CreateInputAction);
            _stageScreens = new PairedCollection<ScreenArrangementBase, InputAction>(null, CreateInputAction);
        }

        /// <summary>
        /// ChangeSource runs before setup, so the paired actions already exist when setup copies
        /// them into the menu.
        /// </summary>
        public void InitializeWindowedOutput(ScreenArrangementCollectionBase audienceScreens, ScreenArrangementCollectionBase stageScreens)
        {
            _audienceScreens.ChangeSource(audienceScreens);
            _stageScreens.ChangeSource(stageScreens);

            SetupScreenCollection(_audienceScreens);
            SetupScreenCollection(_stageScreens);

            OnReset();
        }

        private void SetupScreenCollection(INotifyEnumerableChanged<InputAction> screens)
        {
            ((System.Collections.Specialized.INotifyCollectionChanged)screens).CollectionChanged += OutputScreens_CollectionChanged;
            // Existing actions are appended at the current end, in enumeration order.
            screens.ForEach((s) => AddScreen(Collection.Count, s));
        }

        private void OutputScreens_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<OutputScreenInputAction>().ForEach(RemoveScreen);

            // All new items are inserted at the same computed index, so reversing them keeps their
            // original order.
            e.NewItems?.OfType<OutputScreenInputAction>().Reverse().ForEach((s) =>
            {
                if (s.Screen == null) return;
                int index = e.NewStartingIndex;

                if (s.Screen.ScreenTargetType == ScreenTargetType.Stage)
                {
                    OutputScreenInputAction firstStageScreen = Collection.OfType<OutputScreenInputAction>().FirstOrDefault(c => c.Screen?.ScreenTargetType == ScreenTargetType.Stage);
                    // With no stage entry yet and NewStartingIndex 0, the index becomes 0 + 4 + 1
                    // = 5. Otherwise it is offset from the first stage entry's position.
                    index += firstStageScreen != null ? Collection.IndexOf(firstStageScreen) : IndexOffset + 1;
                }
                else
                {
                    index += IndexOffset;
                }

                AddScreen(index, s);
            });

            CheckConflict();
        }

        private void AddScreen(int index, InputAction outputScreen)
        {
            // Clamping to [0, Count] keeps Insert in range when the computed index passes the end.
            index = MathHelper.Clamp(index, 0, Collection.Count);
            Insert(index, outputScreen);
        }

        private void RemoveScreen(InputAction outputScreen)
        {
            Remove(outputScreen);
        }

        private InputAction CreateInputAction(ScreenArrangementBase sourceItem)
        {
            // Each screen action gets this group as its parent and the new-windowed-output title
            // as its access path.
            return new OutputScreenInputAction(sourceItem, null, this, LocalizedStrings.Get("NEW_WINDOWED_OUTPUT_title"));
        }

    }
}
