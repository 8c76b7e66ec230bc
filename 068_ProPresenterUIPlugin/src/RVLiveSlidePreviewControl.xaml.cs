/*
 * Hosts a native preview renderer inside a WinForms panel placed in this WPF control's
 * previewHost. The renderer is created only once the control is loaded and visible, and the ID
 * returned by SSFunctions.CreatePreview plus _previewStarted carry its state between handlers.
 * Visibility changes stop or restart that same renderer, panel resizes are forwarded to it, and
 * unloading destroys it and drops the panel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Drawing;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using ProPresenter.BO.Plugin;
using ProPresenter.Model.SSAPI;
using UserControl = System.Windows.Controls.UserControl;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVLiveSlidePreviewControl.xaml
    /// </summary>
    public partial class RVLiveSlidePreviewControl : UserControl
    {
        /// <summary>
        /// Created lazily by CreatePreview; its window handle is what gets passed to
        /// SSFunctions.CreatePreview.
        /// </summary>
        private System.Windows.Forms.Panel _previewPanel;

        public RVStageDisplayItemDetails ItemDetails { get { return DataContext as RVStageDisplayItemDetails; } }

        private bool _previewStarted = false;
        /// <summary>
        /// -1 means no renderer exists; each handler checks this before calling SSFunctions.
        /// </summary>
        private int _previewRendererID = -1;

        public RVLiveSlidePreviewControl()
		{
			this.InitializeComponent();
		}

        private void CreatePreview()
        {
            if (this.IsLoaded)
            {
                // Prevents a second renderer when both Loaded and IsVisibleChanged reach this
                // method.
                if (_previewPanel == null)
                {
                    _previewPanel = new System.Windows.Forms.Panel();
                    _previewPanel.Location = new System.Drawing.Point(0, 0);
                    _previewPanel.BackColor = System.Drawing.Color.Transparent;
                    _previewPanel.SizeChanged += _previewPanel_SizeChanged;
                    this.previewHost.Child = _previewPanel;

                    // The ID is kept so later handlers can start, stop, resize and destroy this
                    // renderer.
                    _previewRendererID = SSFunctions.CreatePreview(_previewPanel.Handle);
                    SSFunctions.StartPreview(_previewRendererID);
                    _previewStarted = true;
                }
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsVisible)
            {
                CreatePreview();
            }
        }

        private void _previewPanel_SizeChanged(object sender, EventArgs e)
        {
            // Size changes arriving before CreatePreview stores the ID are ignored.
            if (_previewRendererID != -1)
            {
                SSFunctions.ResizePreview(_previewRendererID);
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_previewRendererID != -1)
            {
                // Resetting the ID and flag afterwards lets a later load create a fresh renderer.
                SSFunctions.StopPreview(_previewRendererID);
                SSFunctions.DestroyPreview(_previewRendererID);
                _previewRendererID = -1;
                _previewStarted = false;
            }

            if (_previewPanel != null)
            {
                _previewPanel.SizeChanged -= _previewPanel_SizeChanged;
                // Clearing the reference makes CreatePreview build a new panel on the next load.
                _previewPanel = null;
            }
        }

        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!this.IsLoaded)
            {
                return;
            }

            if (_previewRendererID != -1)
            {
                // Stops rather than destroys, so showing the control again only restarts the
                // renderer.
                if (this.Visibility != System.Windows.Visibility.Visible)
                {
                    if (_previewStarted)
                    {
                        SSFunctions.StopPreview(_previewRendererID);
                        _previewStarted = false;
                    }
                }
                else if (!_previewStarted)
                {
                    SSFunctions.StartPreview(_previewRendererID);
                    _previewStarted = true;
                }
            }
            else if (this.Visibility == System.Windows.Visibility.Visible)
            {
                // No renderer yet, for example when loaded while hidden, so it is created on first
                // show.
                CreatePreview();
            }

        }
    }
}
