/*
 * Walks the presentations of a MediaShout import one at a time. The constructor makes sure the
 * importer's line markers exist. MoveNext moves an index over those markers. Current asks the
 * importer for the presentation that runs from the current marker to the next one, passing 0 as
 * the end after the last marker.
 */
using System.Collections;
using System.Linq;

namespace ProPresenter.BO.RenderingEngine.Entities.Importers
{
    public class PresentationEnumerator : IEnumerator
    {
        private RVMediaShoutImporter _specializedimporter;
        int position = -1;
        public PresentationEnumerator(RVMediaShoutImporter specializedimporter)
        {
            _specializedimporter = specializedimporter;
            // PreProcess runs only when LineMarkers has not been computed yet.
            if (_specializedimporter.LineMarkers == null)
            _specializedimporter.PreProcess();
        }
        public object Current
        {
            get
            { 
                int endlinemarker=0;

                // For markers [0, 12, 30], position 1 gives the span 12 to 30, while position 2
                // has no next marker, so 0 is passed as the end.
                if ((position + 1) < _specializedimporter.LineMarkers.Count())
                    endlinemarker = _specializedimporter.LineMarkers[position + 1];

                return _specializedimporter.GetPresntationAt(_specializedimporter.LineMarkers[position], endlinemarker);
            }
        }

        public bool MoveNext()
        {
            position++;
            return (position < _specializedimporter.LineMarkers.Count());
        }
        public void Reset(){
            position = -1;
        }
    }
}
