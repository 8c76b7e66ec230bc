/*
 * Makes each palette entry draggable. A left mouse press starts a drag whose payload is the item's
 * data context, which must be a ClearType, ActionType or MediaType. A fresh ActionPaletteItem
 * bound to the same context is the drag visual.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Mathematics;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using Pro.Common;
using Pro.Common.Components;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.UI.DragDropHelper;
using Pro.UI;

namespace ProPresenter.UI.ActionPalette;

/// <summary>
/// Interaction logic for ActionPaletteItem.xaml
/// </summary>
public partial class ActionPaletteItem:UserControl {

    #region Construction

    public ActionPaletteItem() {
        InitializeComponent();
        // One DragSource per item, created after the XAML loads and kept for the control's
        // lifetime.
        _dragSource = new DragSource(this);
    }

    #endregion
    #region Overrides

    protected override void OnPreviewMouseDown(MouseButtonEventArgs e) {

        if (e.ChangedButton == MouseButton.Left) {

            var position = Mouse.GetPosition(this);

            // Any other data context, including null, matches no case, so no drag starts.
            switch (DataContext) {
                case ClearType clearType:
                    StartDrag(clearType, position);
                    break;
                case ActionType actionType:
                    StartDrag(actionType, position);
                    break;
                case MediaType mediaType:
                    StartDrag(mediaType, position);
                    break;
            }
        }
    }

    #endregion
    #region Private

    private void StartDrag<T>(T context, Point pos) {
        // The payload is a one-element DraggedItems with null as its first argument. The preview
        // is a new item with the same context, so it renders like the original. The press position
        // relative to this control is passed as a Vector2.
        _dragSource.StartDrag(new DraggedItems<T>(null, new[] { context }), new ActionPaletteItem() {
            DataContext = context
        }, DragDropEffects.Move, new Vector2<double>(pos.X, pos.Y));
    }

    #endregion
    #region Fields

    private readonly DragSource _dragSource;

    #endregion
}
