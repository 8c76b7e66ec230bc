/*
 * Builds the fixed cue palette entries a view binds to, grouped into clear, media, interactive and
 * advanced collections, and exposes whether multi-screen features are available. The constructor
 * first queries module registration through CMS to set that flag, then fills each collection
 * through its getter, which creates the collection on first access. Property setters raise
 * PropertyChanged with the property's name so bindings refresh, while items added to a collection
 * are announced by the collection itself.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using ProPresenter.BO.Common;
using ProPresenter.Model;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Modules;

namespace ProPresenter.ViewModel.UserControls
{
    public class RVCuePaletteViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until the getter's first read, so the getter never returns null; if the
        /// setter is given null, the next read hands out a new empty collection.
        /// </summary>
        ObservableCollection<RVCuePaletteItem> clearCueItemCollection;
        public ObservableCollection<RVCuePaletteItem> ClearCueItemCollection
        {
            get
            {
                if (clearCueItemCollection == null)
                {
                    clearCueItemCollection = new ObservableCollection<RVCuePaletteItem>();
                }
                return clearCueItemCollection;
            }
            // Replacing the whole collection raises a notification so bound lists switch to the
            // new instance; items in the old instance are not carried over.
            set { clearCueItemCollection = value; OnPropertyChanged("ClearCueItemCollection"); }
        }

        /// <summary>
        /// Created lazily like the clear collection; the constructor adds the three media entries
        /// here.
        /// </summary>
        ObservableCollection<RVCuePaletteItem> mediaCueItemCollection;
        public ObservableCollection<RVCuePaletteItem> MediaCueItemCollection
        {
            get
            {
                if (mediaCueItemCollection == null)
                {
                    mediaCueItemCollection = new ObservableCollection<RVCuePaletteItem>();
                }
                return mediaCueItemCollection;
            }
            set { mediaCueItemCollection = value; OnPropertyChanged("MediaCueItemCollection"); }
        }

        /// <summary>
        /// Created lazily; the constructor adds six interactive entries, and their Add order is
        /// their display order.
        /// </summary>
        ObservableCollection<RVCuePaletteItem> interactiveCueItemCollection;
        public ObservableCollection<RVCuePaletteItem> InteractiveCueItemCollection
        {
            get
            {
                if (interactiveCueItemCollection == null)
                {
                    interactiveCueItemCollection = new ObservableCollection<RVCuePaletteItem>();
                }
                return interactiveCueItemCollection;
            }
            set { interactiveCueItemCollection = value; OnPropertyChanged("InteractiveCueItemCollection"); }
        }

        /// <summary>
        /// Created lazily; holds only the multi-screen entry, which is added whatever
        /// IsMultiScreenRegistered says.
        /// </summary>
        ObservableCollection<RVCuePaletteItem> advancedCueItemCollection;
        public ObservableCollection<RVCuePaletteItem> AdvancedCueItemCollection
        {
            get
            {
                if (advancedCueItemCollection == null)
                {
                    advancedCueItemCollection = new ObservableCollection<RVCuePaletteItem>();
                }
                return advancedCueItemCollection;
            }
            set { advancedCueItemCollection = value; OnPropertyChanged("AdvancedCueItemCollection"); }
        }

        /// <summary>
        /// Set once by the constructor from module registration; the public setter still lets
        /// others change it and raise a notification.
        /// </summary>
        private bool _isMultiScreenRegistered = false;
        public bool IsMultiScreenRegistered
        {
            get{return _isMultiScreenRegistered;}
            set{_isMultiScreenRegistered = value;OnPropertyChanged("IsMultiScreenRegistered");}
        }
        

        public RVCuePaletteViewModel()
        {
            // Advanced counts as well as MultiScreen: an Advanced registration with no MultiScreen
            // module still sets the flag true, and the second CMS call is skipped when the first
            // returns true.
            if (CMS(RVProPresenterModuleType.Advanced) || CMS(RVProPresenterModuleType.MultiScreen))
                this.IsMultiScreenRegistered = true;
            else
                this.IsMultiScreenRegistered = false;
            // Each entry pairs a pack URI into the plugin assembly's images with a label, and each
            // collection keeps the order of its Add calls.
            ClearCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Clear_All_32x32.png"), "Clear All"));
            ClearCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Clear_Audio_32x32.png"), "Clear Audio"));
            ClearCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Clear_Background_32x32.png"), "Clear Bkg"));
            ClearCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Live_Video_Off_32x32.png"), "Clear Live"));
            ClearCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Clear_Props_32x32.png"), "Clear Prop"));

            MediaCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Media_32x32.png"), "Video/Image"));
            MediaCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Audio_32x32.png"), "Audio"));
            MediaCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Live_Video_On_32x32.png"), "Live Video"));
            

            InteractiveCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Stage_Message_32x32.png"), "Stage Display"));
            InteractiveCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Timers_32x32.png"), "Timer"));
            InteractiveCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Props_Editor_32x32.png"), "Prop"));
            InteractiveCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Mask.png"), "Mask"));
            InteractiveCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Annoucement_32x32.png"), "Messages"));
            InteractiveCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_Twitter_32x32_New.png"), "Social"));


            AdvancedCueItemCollection.Add(new RVCuePaletteItem(new Uri("pack://application:,,,/ProPresenter.UI.Plugin;component/Images/RVIcon_MultiScreenPrefs_32x32.png"), "MultiScreen"));

        }

        /// <summary>
        /// Asks the shared registration service on every call and returns true when the module is
        /// registered or running in demo mode; the result is not cached.
        /// </summary>
        bool CMS(RVProPresenterModuleType moduleType)
        {
            RVRegistrationServices regService = RVRegistrationServices.GetInstance();
            return (regService.IsModuleRegistered(moduleType) || regService.IsModuleInDemoMode(moduleType));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed between the
        /// check and the call cannot cause a null invocation; with no subscribers nothing happens.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
