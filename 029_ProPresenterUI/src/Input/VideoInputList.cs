/*
 * List box of live video inputs that accepts dropped LiveVideoInput items.
 */
using Pro.Common.Components;
using Pro.UI.Controls;
using ProPresenter.DO.LiveVideo;
using System.Windows;

namespace ProPresenter.UI.Input
{
    public class VideoInputList : DragDropListBox<LiveVideoInput>
    {
        /// <summary>
        /// The `as` cast yields null when ItemsSource does not implement the drag-drop collection
        /// interface.
        /// </summary>
        protected override IDragDropCollection<LiveVideoInput> SourceCollection => ItemsSource as IDragDropCollection<LiveVideoInput>;

        public VideoInputList()
        {
            AddDropType<LiveVideoInput>();
        }
    }
}
