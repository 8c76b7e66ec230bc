/*
 * List box that accepts dropped AudioInput items and uses ItemsSource as its drag-drop collection
 * only when ItemsSource implements IDragDropCollection.
 */
using Pro.Common.Components;
using Pro.UI.Controls;
using ProPresenter.DO.Audio;

namespace ProPresenter.UI.Input
{
	public class AudioInputList : DragDropListBox<AudioInput>
	{
        protected override IDragDropCollection<AudioInput>? SourceCollection => ItemsSource as IDragDropCollection<AudioInput>;

        public AudioInputList()
		{
			AddDropType<AudioInput>();
		}
 
	}
}
