/*
 * Holds a cue's display name and image location, and raises PropertyChanged with the property's
 * name on every assignment, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;

namespace ProPresenter.Model
{
    public class RVCuePaletteItem : INotifyPropertyChanged
    {
        private string cueName;
        public string CueName
        {
            get { return cueName; }
            set
            {
                cueName = value;
                OnPropertyChanged("CueName");
            }
        }
        private Uri cueImageLocation;
        public Uri CueImageLocation
        {
            get { return cueImageLocation; }
            set
            {
                cueImageLocation = value;
                OnPropertyChanged("CueImageLocation");
            }
        }

        /// <summary>
        /// Assigns through the properties, so both change events fire, though no handler can be
        /// attached yet during construction.
        /// </summary>
        public RVCuePaletteItem(Uri location, string name)
        {
            CueImageLocation = location;
            CueName = name;
        }

        public RVCuePaletteItem()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local means a handler removed by another thread between
            // the null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
