/*
 * Base for fixed-size collections with one slot for each OutputDestination value, read by indexing
 * with the enum itself.
 */
using Pro.DO;
using Pro.Serialization;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reactive.Linq;

namespace ProPresenter.Controller.Triggering
{
    public abstract class OutputDestinationIndexedCollection<T> : IReadOnlyCollection<T>
    {
        protected T[] Items { get; }
        /// <summary>
        /// Computed once per instance from the number of declared enum members, and also used to
        /// size the array.
        /// </summary>
        public int Count { get; } = Enum.GetValues<ProPresenter.DO.OutputDestination>().Length;

        protected OutputDestinationIndexedCollection()
        {
            // Slots start as default(T); derived classes fill them through the protected Items
            // array.
            Items = new T[Count];
        }

        /// <summary>
        /// Uses the enum's integer value as the array index, so this works only while
        /// OutputDestination values run from 0 to Count-1; any larger value throws
        /// IndexOutOfRangeException.
        /// </summary>
        public T this[ProPresenter.DO.OutputDestination index] => Items[(int) index];

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>) Items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
