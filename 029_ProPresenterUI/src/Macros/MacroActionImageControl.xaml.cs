/*
 * Shows the macro that a macro action points to. When the Action property changes, or one of the
 * action's four macro-identifying fields changes, the control looks the macro up through the
 * resource service's macro source and stores the result in Macro. Changing Action first unhooks
 * the PropertyChanged handler from the previous action, then hooks it to the new one, then
 * resolves the macro, so only the current action can start lookups.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using Pro.UI;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.Macros;
using Pro.Common.Components;

namespace ProPresenter.UI.Macros
{
    public partial class MacroActionImageControl : UserControl
    {
        private static readonly DependencyProperty ActionProperty =
           DependencyProperty.Register(nameof(Action), typeof(MacroAction), typeof(MacroActionImageControl), new FrameworkPropertyMetadata(null, (d, e) =>
           {
               // The callback passes the old and new values on to the instance; any value that is
               // not a MacroAction arrives as null.
               if (d is MacroActionImageControl t)
                   t.OnActionPropertyChanged(e.OldValue as MacroAction, e.NewValue as MacroAction);
           }));
        public MacroAction Action
        {
            get => (MacroAction)GetValue(ActionProperty);
            set => SetValue(ActionProperty, value);
        }

        private static readonly DependencyProperty MacroProperty =
            DependencyProperty.Register(nameof(Macro), typeof(ProPresenterMacro), typeof(MacroActionImageControl));
        public ProPresenterMacro Macro
        {
            get => (ProPresenterMacro)GetValue(MacroProperty);
            set => SetValue(MacroProperty, value);
        }

        private readonly IProPresenterResourceService _resources;
        
        public MacroActionImageControl()
        {
            // The resource service is fetched before InitializeComponent, so an Action value
            // applied while the XAML loads can already resolve its macro.
            _resources = UIServiceProvider.GetService<IProPresenterResourceService>();
            InitializeComponent();
        }

        #region Action

        private void OnActionPropertyChanged(MacroAction oldMacroAction, MacroAction newMacroAction)
        {
            TeardownMacroAction(oldMacroAction);
            SetupMacroAction(newMacroAction);
            OnMacroActionChanged();
        }

        private void SetupMacroAction(MacroAction macroAction)
        {
            if (macroAction == null) return;
            macroAction.PropertyChanged += MacroAction_PropertyChanged;
        }

        private void TeardownMacroAction(MacroAction macroAction)
        {
            if (macroAction == null) return;
            macroAction.PropertyChanged -= MacroAction_PropertyChanged;
        }

        private void OnMacroActionChanged()
        {
            if (Action == null) return;
            // If no macro source is available, the lookup yields null, which clears Macro.
            var m = _resources.MacroSource?.FindMacro(Action.MacroID, Action.MacroName, Action.MacroParentCollectionID, Action.MacroParentCollectionName);
            // SetCurrentValue changes the value without replacing any binding set on Macro.
            SetCurrentValue(MacroProperty, m);
        }

        /// <summary>
        /// Changes to other properties are ignored, so unrelated edits do not repeat the lookup.
        /// </summary>
        private void MacroAction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(MacroAction.MacroID):
                case nameof(MacroAction.MacroName):
                case nameof(MacroAction.MacroParentCollectionID):
                case nameof(MacroAction.MacroParentCollectionName):
                    OnMacroActionChanged();
                    break;
                default: break;
            }
        }

        #endregion
    }
}
