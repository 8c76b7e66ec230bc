/*
 * Inspector control for a presentation that takes image files dropped on its artwork border. The
 * constructor resolves an image loader and registers the border as a file drop target. On a drop,
 * the first file is loaded and its bytes are stored as the artwork of the presentation in the view
 * model. A bindable command property is also exposed.
 */
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Transitions;
using ProPresenter.UI.ViewModels.Editor;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DragDropHelper = Pro.UI.DragDropHelper;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    using Pro.UI;
    using Pro.UI.DependencyInjection;
    using System.IO;
    using System.Windows.Media.Media3D;
    using Windows = System.Windows;
    using Pro.Common.Utility;
    using Pro.Common.FileSystem;
    using Pro.Common.Collections;

    /// <summary>
    /// Interaction logic for DocumentInspector.xaml
    /// </summary>
    public partial class DocumentInspector : UserControl
    {
        /// <summary>
        /// Registered so markup can bind a command into the control; the registration gives no
        /// default value and no change callback.
        /// </summary>
        private static DependencyProperty RemoveTransitionCommandProperty = DependencyProperty.Register("RemoveTransitionCommand", typeof(ICommand), typeof(DocumentInspector));
        public ICommand RemoveTransitionCommand
        {
            get { return (ICommand)GetValue(RemoveTransitionCommandProperty); }
            set { SetValue(RemoveTransitionCommandProperty, value); }
        }
        private readonly IImageLoader _imageLoader;

        public DocumentInspector()
        {
            InitializeComponent();
            // Resolved once per control and used by the drop handler, so the loader service must
            // be registered before the control is built.
            _imageLoader = Pro.UI.DependencyInjection.UIServiceProvider.GetService<IImageLoader>();
            
            var fileDrop = new DragDropHelper.DropTarget(ArtworkBorder).AddFileDrop();
            // The validity predicate runs IsImageFile over the dropped files' full names through
            // AllOf.
            fileDrop.SetIsValidDataPredicate((files, e) => files.AllOf<FileInfo>(f => f.FullName.IsImageFile()));
            fileDrop.SetOnDataDroppedAction(OnDropFile);
        }

        private void OnDropFile(FileInfo[] files, System.Windows.DragEventArgs e)
        {
            // A drop does nothing unless DataContext is an IDocumentInspectorVM with a
            // presentation loaded.
            if (this.DataContext is IDocumentInspectorVM viewModel 
                && viewModel.Presentation != null)
            {
                // Only the first file is used, so with three images dropped the second and third
                // are ignored.
                var file = files.FirstOrDefault();
                if (file != null)
                {
                    var img = _imageLoader.LoadImageFromURL(file.FullName);
                    // A load result equal to default leaves the existing artwork unchanged.
                    if (img != default)
                    {
                        // The artwork is stored as bytes on the presentation's RALVAVIA info and
                        // replaces any earlier artwork.
                        var data = _imageLoader.ToByteArray(img);
                        ((PresentationBase)viewModel.Presentation).RALVAVIAInfo.ArtworkImageData = data;
                    }
                }
            }

        }
    }
}
