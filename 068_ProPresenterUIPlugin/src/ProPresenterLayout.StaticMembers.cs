/*
 * Declares the type-level members of the layout class: nine public routed commands and one private
 * static integer, all shared across instances.
 */
#region

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Shapes;

using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Tools;

using ProPresenter.Model;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Toolbar;
using ProPresenter.UI.SlideEditor;
using Application = System.Windows.Application;
using DataFormats = System.Windows.DataFormats;
using DragDropEffects = System.Windows.DragDropEffects;
using DragEventArgs = System.Windows.DragEventArgs;
using Panel = System.Windows.Controls.Panel;
using Rectangle = System.Windows.Shapes.Rectangle;
using Thumb = System.Windows.Controls.Primitives.Thumb;
#endregion

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    ///     Interaction logic for ProPresenterLayout.xaml
    /// </summary>
    public partial class ProPresenterLayout : IMessageFilter
    {
        #region Static Members
        /// <summary>
        /// A RoutedCommand holds no logic itself; when raised, WPF routes it through the element
        /// tree until a CommandBinding handles it, so behaviour lives wherever it is bound. Being
        /// static, one instance of each is shared by every layout and by any code referring to it.
        /// </summary>
        public static RoutedCommand ShopForLoopsCommand = new RoutedCommand();
        public static RoutedCommand BuyLoopsFromCommand = new RoutedCommand();
        public static RoutedCommand ImportPresentationCommand = new RoutedCommand();
        public static RoutedCommand ChangeLibraryCommand = new RoutedCommand();
        public static RoutedCommand ManageLibraryCommand = new RoutedCommand();
        public static RoutedCommand SaveAllCommand = new RoutedCommand();
        public static RoutedCommand RevertToSavedCommand = new RoutedCommand();
        public static RoutedCommand ExportTemplatesCommand = new RoutedCommand();
        public static RoutedCommand OptimizeDocumentsCommand = new RoutedCommand();

        /// <summary>
        /// Static, so one value is shared by every layout instance for the life of the application
        /// domain; it starts at -1, and being private, only this class can change it.
        /// </summary>
        private static int _checkedPreviousVersion = -1;
        #endregion
    }
}
