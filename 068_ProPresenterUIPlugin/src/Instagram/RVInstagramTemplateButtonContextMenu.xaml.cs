/*
 * A context menu exposing a SelectedTemplate dependency property that is read from
 * RVTemplateDocument.SelectedInstagramTemplate at construction. Afterwards it changes only when
 * something sets it, such as RVInstagramTemplateButton's change callback.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.Plugin.Instagram
{
    public partial class RVInstagramTemplateButtonContextMenu : ContextMenu
    {
        /// <summary>
        /// Registered without metadata, so the default is null and setting the property runs no
        /// code in this class.
        /// </summary>
        public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate", typeof(RVTemplate), typeof(RVInstagramTemplateButtonContextMenu));
        public RVInstagramTemplateButtonContextMenu()
            : base()
        {
            InitializeComponent();
            
            this.SelectedTemplate = RVTemplateDocument.SelectedInstagramTemplate;
        }

        public RVTemplate SelectedTemplate
        {
            get { return (RVTemplate)GetValue(SelectedTemplateProperty); }
            set { SetValue(SelectedTemplateProperty, value); }
        }
    }
}
