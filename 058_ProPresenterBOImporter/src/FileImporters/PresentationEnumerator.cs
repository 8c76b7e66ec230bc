namespace ProPresenter.BO.Importer.FileImporters
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;

    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.Common;

    #endregion

    /// <summary>
    /// This class is used to iterate through the presentations found by the importer
    /// </summary>
    internal class PresentationEnumerator : IEnumerator
    {
        /// <summary>
        /// Walks the importer's line markers. Each position stands for one song, and that song is
        /// built again each time Current is read.
        /// </summary>
        private RVMediaShoutImporterPlugin _specializedimporter;
        /// <summary>
        /// This is a constructor to the enumerator class
        /// intialing this with the reference of the complex importer to help iterate
        /// through all the specialized presentations
        /// </summary>
        /// <param name="specializedimporter"></param>
        public PresentationEnumerator(RVMediaShoutImporterPlugin specializedimporter)
        {
            _specializedimporter = specializedimporter;
            // Markers are built here if they do not exist yet, so a new importer can be
            // enumerated directly.
            if (this._specializedimporter.LineMarkers == null)
            {
                this._specializedimporter.SetLineMarker();
            }
        }

        /// <summary>
        /// Gets the current presentation...
        /// </summary>
        public object Current
        {
            get
            {
                int TempMarker = 0;
                // For the last song there is no next marker, so 0 is passed, which means "to the
                // end of the file".
                if (position + 1 < _specializedimporter.LineMarkers.Count())
                {
                    TempMarker = _specializedimporter.LineMarkers[position + 1];
                }
                // Every read of Current parses the song again and returns a new object, so
                // comparisons of items from two reads will not find them equal.
                return _specializedimporter.GetPresntationAt(_specializedimporter.LineMarkers[position], TempMarker);
            }
        }

/// <summary>
        /// This method moves the cursor to the next element in the collection
        /// </summary>
        /// <returns></returns>
        public bool MoveNext()
        {
            position++;
            return (position < _specializedimporter.LineMarkers.Count());
        }

        /// <summary>
        /// Resets the enumerator
        /// to its original status
        /// </summary>
        public void Reset()
        {
            position = -1;
        }
        /// <summary>
        /// Starts before the first item, so the first MoveNext moves to marker 0.
        /// </summary>
        private int position = -1;
    }
}
