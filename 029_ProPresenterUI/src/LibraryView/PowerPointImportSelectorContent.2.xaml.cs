/*
 * Code-behind for an import selector control: it loads its XAML content, exposes a bindable flag
 * for choosing legacy import, and flips a private help-popup flag through a command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI;
using Pro.UI.Components;


// ReSharper disable RedundantExtendsListEntry
// ReSharper disable RedundantUsingDirective
#nullable disable

namespace ProPresenter.UI.LibraryView
{
    /// <summary>
    /// Interaction logic for PowerPointImportSelectorContent.xaml
    /// </summary>
    public partial class PowerPointImportSelectorContent : UserControl
    {       
        public PowerPointImportSelectorContent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Registered privately, so only this class can set the popup state; XAML bindings still
        /// resolve it by name.
        /// </summary>
        private static readonly DependencyProperty IsPopUpOpenProperty =
            DependencyProperty.Register(nameof(IsPopUpOpen), typeof(bool), typeof(PowerPointImportSelectorContent), new PropertyMetadata(default(bool)));
        private static readonly DependencyProperty UseLegacyImportProperty =
            DependencyProperty.Register(nameof(UseLegacyImport), typeof(bool), typeof(PowerPointImportSelectorContent), new PropertyMetadata(default(bool)));

        private bool IsPopUpOpen { get => (bool)GetValue(IsPopUpOpenProperty); set => SetValue(IsPopUpOpenProperty, value); }
        public bool UseLegacyImport 
        { 
            get => (bool)GetValue(UseLegacyImportProperty); 
            set => SetValue(UseLegacyImportProperty, value); 
        }

        /// <summary>
        /// Each read returns a new command. Every command toggles the same popup flag.
        /// </summary>
        public ICommand ShowHelpCommand =>  new RelayCommand(() => IsPopUpOpen = !IsPopUpOpen);
        /// <summary>
        /// Plain CLR property, so it raises no change notification to bindings.
        /// </summary>
        public bool IsCancel { get; set; }
    }
}
