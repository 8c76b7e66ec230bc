/*
 * Hosts the clickable break shown at a slide, where the user picks or changes the group label and
 * colour for the slide passed to the constructor. A left click opens one of two context menus from
 * the control's resources, chosen by whether the slide anchors a group. The menu click handlers
 * set SlideLabel and raise OnLabelColorChanged. The routed editing commands bound in the
 * constructor write to the slide's parent group or create a new group. The colour picker window is
 * a shared instance, and a static field records which control currently listens to it.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using ProPresenter.Common.Serializer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.BO.UndoRedo;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSlideBreak.xaml
    /// </summary>
    public partial class RVSlideBreak : UserControl
    {
        /// <summary>
        /// Tag values read only from menu items whose Header is not a label or named colour: OTHER
        /// opens the new-label dialog and NONE makes the colour transparent.
        /// </summary>
        private const string OTHER = "other";
        private const string NONE  = "none";

        /// <summary>
        /// Resource keys of the two context menus kept in this control's resources.
        /// </summary>
        private const string NEW_GROUP_MENU_RESOURCE = "New_Group_Menu";
        private const string COLOR_LABEL_MENU_RESOURCE = "Color_Label_Menu";
        public static DependencyProperty SlideNumberProperty = DependencyProperty.Register("SlideNumber", typeof(int), typeof(RVSlideBreak));
        public static DependencyProperty SlideLabelProperty = DependencyProperty.Register("SlideLabel", typeof(RVColoredLabel), typeof(RVSlideBreak));

        private RVDisplaySlide _currentSlide;
        private ContextMenu _contextMenu;
        /// <summary>
        /// Static, so across all instances only the most recent control that opened the picker
        /// receives its colour changes.
        /// </summary>
        private static RVSlideBreak _colorPickerSubscriber;
        
        public event EventHandler OnLabelColorChanged;
        
        public RVSlideBreak(RVDisplaySlide slide)
        {
            _currentSlide = slide;
            InitializeComponent();
            // Bindings in the XAML resolve against this control's own properties, such as
            // SlideNumber and SlideLabel.
            this.DataContext = this;

            SetCommandBindings();
        }

        private void SetCommandBindings()
        {
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeGroupLabelCommand, ChangeGroupLabelCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeGroupColorCommand, ChangeGroupColorCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewGroupLabelCommand, SetNewGroupLabelCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewGroupColorCommand, SetNewGroupColorCommand_Executed));          
        }
        
        public int SlideNumber
        {
            get { return (int)GetValue(SlideNumberProperty); }
            set { SetValue(SlideNumberProperty, value); }
        }

        public RVColoredLabel SlideLabel
        {
            get { return (RVColoredLabel)GetValue(SlideLabelProperty); }
            set { SetValue(SlideLabelProperty, value); }
        }

        public RVDisplaySlide DisplaySlide
        {
            get { return _currentSlide; }
        }

        /// <summary>
        /// A preset label arrives as the item's Header. Otherwise an OTHER tag takes the dialog's
        /// result, and any other tag clears the label. The event is raised in every case.
        /// </summary>
        private void Lable_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = e.OriginalSource as MenuItem;
            var selectedLabel = menuItem.Header as RVColoredLabel;
            if (selectedLabel != null)
            {
                SlideLabel = selectedLabel;
            }
            else
            {
                if (menuItem.Tag.ToString().Equals(OTHER, StringComparison.InvariantCulture))
                {
                    SlideLabel = SlideEditor.RVNewSlideLabel.ShowDialogForSlideLabel();
                }
                else
                {
                    SlideLabel = null;
                }
            }

            TriggerLableColorChangedEvent();
        }

        private void Color_Click(object sender, RoutedEventArgs e)
        {
            // A label must exist before its colour can be set, so a blank, transparent one is
            // created first.
            if (SlideLabel == null)
                SlideLabel = new RVColoredLabel(String.Empty, Colors.Transparent);

            var menuItem = e.OriginalSource as MenuItem;
            var selectedNamedColor = menuItem.Header as ProPresenter.UI.SlideEditor.RVNamedColor;
            if (selectedNamedColor != null)
            {
                SlideLabel.LabelColor = selectedNamedColor.Color;
            }
            else
            {
                // An item that is neither a named colour nor tagged NONE leaves the colour as it
                // was, though the event still fires.
                if (menuItem.Tag.ToString().Equals(NONE, StringComparison.InvariantCulture))
                {
                    SlideLabel.LabelColor = Colors.Transparent;
                }
            }
            
            TriggerLableColorChangedEvent();
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;

                if (DisplaySlide != null)
                {
                    // A slide that anchors a group gets the colour/label menu, and any other slide
                    // gets the new-group menu.
                    string resourceKey = (DisplaySlide.IsGroupAnchor) ? COLOR_LABEL_MENU_RESOURCE : NEW_GROUP_MENU_RESOURCE;
                    _contextMenu = this.Resources[resourceKey] as ContextMenu;

                    if (_contextMenu != null)
                    {
                        var buttonPosition = this.PointToScreen(new Point(0, 0));

                        _contextMenu.PlacementTarget = this;
                        // With relative placement the offsets are measured from the control's
                        // top-left. A click at (40, 12) opens the menu 40 units right and 12 units
                        // down.
                        _contextMenu.Placement = PlacementMode.Relative;

                        Point clickPosition = e.GetPosition(this);
                        _contextMenu.HorizontalOffset = clickPosition.X;
                        _contextMenu.VerticalOffset = clickPosition.Y;
                        _contextMenu.IsOpen = true;

                        this.Focus();
                    }
                }
            }
        }

        private void TriggerLableColorChangedEvent()
        {
            if(OnLabelColorChanged!=null)
                OnLabelColorChanged(this, new EventArgs());
        }

        private void ChangeGroupLabelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVColoredLabel label = e.Parameter as RVColoredLabel;
            // The label is cloned so the group does not share the instance held by the menu. If
            // the clone is null, the default group label is used.
            label = RVSerializer<RVColoredLabel>.CloneProObject(label);
            if (label == null)
                label = RVSlideGroup.GetDefaultLabel();

            // An anchor slide renames its existing group. Any other slide starts a new group at
            // itself, but only when it belongs to a presentation.
            if (_currentSlide.IsGroupAnchor)
            {
                _currentSlide.ParentGroup.Label = label;
            }
            else
            {
                if (_currentSlide.Presentation != null)
                {               
                    _currentSlide.Presentation.CreateNewGroup(label, _currentSlide);
                }
            }
        }

        private void ChangeGroupColorCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {   
            var parentGroup = _currentSlide.ParentGroup;
            var newNamedColor = e.Parameter as ProPresenter.UI.SlideEditor.RVNamedColor;
            // A missing or non-colour parameter falls back to transparent. The colour is written
            // straight to the parent group's label.
            var newColor = Colors.Transparent;
            if (newNamedColor != null)
                newColor = newNamedColor.Color;
            parentGroup.Label.LabelColor = newColor;            
        }

        private void SetNewGroupLabelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SlideEditor.RVNewGroupLabel.ShowDialog(_currentSlide);            
        }

        private void SetNewGroupColorCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The previous subscriber is unhooked so that only this control updates its group.
            // Removing this control's own handler before adding it stops a second run from
            // subscribing twice.
            var cpw = ColorPicker.ColorPickerWindow.GetInstance();
            if (_colorPickerSubscriber != null)
                cpw.SelectedColorChanged -= _colorPickerSubscriber.OnSelectedColorChanged;
            _colorPickerSubscriber = this;
            cpw.SelectedColorChanged -= OnSelectedColorChanged;
            cpw.SelectedColorChanged += OnSelectedColorChanged;
            RVWindow.SetupOwnerToMainWindow(cpw);
            // The picker opens showing the group's current colour.
            cpw.SelectedColor = _currentSlide.ParentGroup.Label.LabelColor;

            cpw.ShowColorpickerWindow();
        }

        private void OnSelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            // Each colour the picker reports is applied at once to this slide's parent group
            // label.
            _currentSlide.ParentGroup.Label.LabelColor = e.NewValue;
        }

        
    }
}
