/*
 * Start and end offsets, set only by the constructor; USXBible stores highlighted spans of verse
 * text in it.
 */
namespace ProPresenter.Model.Bible
{
    public class Range
    {
        private int _start;
        public int Start { get { return _start; } }

        private int _end;
        public int End { get { return _end; } }


        public Range(int start, int end)
        {
            _start = start;
            _end = end;
        }
    }
}
