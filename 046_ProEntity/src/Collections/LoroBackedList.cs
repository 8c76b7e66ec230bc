/*
 * Presents a Loro movable list as a read-only list of T, running each stored element through the
 * supplied deserializer on every read instead of caching results. The indexer and the enumerator
 * both read the live list, so later changes to it show through.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class LoroBackedList<T> : IReadOnlyList<T>
{
    private readonly ILoroMovableList _list;
    private readonly Func<ValueOrContainer, T> _deserialize;

    public LoroBackedList(
        ILoroMovableList _list,
        Func<ValueOrContainer, T> _deserialize)
    {
        this._list = _list;
        this._deserialize = _deserialize;
    }

    public T this[int index] => _deserialize(_list.Get((uint)index));

    public int Count => (int)_list.Len();

    public IEnumerator<T> GetEnumerator() =>
        new Enumerator(_list, _deserialize);

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    private sealed class Enumerator : IEnumerator<T>
    {
        private readonly ILoroMovableList _list;
        private readonly Func<ValueOrContainer, T> _deserialize;
        /// <summary>
        /// Starts before the first element, so the first MoveNext lands on index 0.
        /// </summary>
        private int _index = -1;

        public Enumerator(
            ILoroMovableList _list,
            Func<ValueOrContainer, T> _deserialize)
        {
            this._list = _list;
            this._deserialize = _deserialize;
        }

        public T Current => _deserialize(_list.Get((uint)_index));
        
        object IEnumerator.Current => Current;

        public void Dispose()
        {
        }

        public bool MoveNext()
        {
            _index++;
            // The length is read again on each step, so enumeration follows the list's current
            // length.
            return _index < _list.Len();
        }

        public void Reset() => _index = -1;
    }
}
