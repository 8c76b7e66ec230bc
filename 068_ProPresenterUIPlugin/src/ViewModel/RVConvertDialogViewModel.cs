/*
 * Builds, once per process, a list of library folders to carry from the version-4 layout to the
 * version-5 layout. The private constructor reads the version-4 general preferences XML file under
 * the user's roaming application data folder. It takes each RVLibraryFolder element's Name and
 * Location and pairs that source path with a derived destination path. The static Instance
 * property creates the single object lazily under a lock, so the file is read only on first
 * access. Later changes to the file do not show up unless the LocationMappers setter replaces the
 * list.
 */
using ProPresenter.BO.Common;
using System;
using System.IO;
using System.Xml;

namespace ProPresenter.UI.Plugin.ViewModel
{
    class RVConvertDialogViewModel
    {
        #region constants

        private const String PRO4_GENERAL_PREFERENCES = "Preferences\\GeneralPreferences.pro4pref";
        private const string PROPRESENTER4 = "ProPresenter4";
        private const string PROPRESENTER5 = "ProPresenter5";
        private const string PROPRESENTER6 = "ProPresenter6";
        private const string PRO5 = "Pro5";

        #endregion

        #region variables

        private RVObservableCollection<RVPro4Pro5LocationMapper> _locationMappers;
        /// <summary>
        /// _lockObject and the volatile _instance together support the double-checked creation in
        /// Instance.
        /// </summary>
        private static object _lockObject = new object();
        private static volatile RVConvertDialogViewModel _instance;

        #endregion

        #region ctor's

        private RVConvertDialogViewModel()
        {
            _locationMappers = new RVObservableCollection<RVPro4Pro5LocationMapper>();
            Initialize();
        }   

        #endregion

        #region methods

        private void Initialize()
        {
            ReadPro4UserData();
        }

        private void ReadPro4UserData()
        {
            string pro4UserDataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio\\ProPresenter4\\");
            string pro4GeneralPreferebces = Path.Combine(pro4UserDataPath, PRO4_GENERAL_PREFERENCES);
            // If the preferences file is missing, the list stays empty and no error is raised.
            if (File.Exists(pro4GeneralPreferebces))
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlReader xmlReader = XmlReader.Create(pro4GeneralPreferebces);
                xmlDocument.Load(xmlReader);
                XmlNodeList xmlNodelist = xmlDocument.GetElementsByTagName("RVLibraryFolder");
                foreach (XmlNode xmlNode in xmlNodelist)
                {
                    string locationLabel = "";
                    string locationpath = "";
                    // When a child name repeats, the last one wins. An element with no text child
                    // gives an empty string.
                    foreach (XmlNode node in xmlNode.ChildNodes)
                    {
                        if (node.Name.Equals("Name")) { locationLabel = node.FirstChild != null ? node.FirstChild.Value : ""; }
                        if (node.Name.Equals("Location")) { locationpath = node.FirstChild != null ? node.FirstChild.Value : ""; }
                    }
                    // A folder missing either its name or its location is skipped and gets no
                    // mapper.
                    if (!String.IsNullOrEmpty(locationLabel) && !String.IsNullOrEmpty(locationpath.ToString()))
                    {
                        string destinationPath;
                        // Contains is case-sensitive, and Replace changes every occurrence. For
                        // example, "C:\Docs\ProPresenter4\Media\" maps to
                        // "C:\Docs\ProPresenter5\Media\". Any other path gets the PRO5 folder
                        // appended, so "D:\Songs\" maps to "D:\Songs\Pro5\".
                        if (locationpath.Contains(PROPRESENTER4))
                        {
                            destinationPath = locationpath.Replace(PROPRESENTER4, PROPRESENTER5);
                        }
                        else
                        {
                            destinationPath = locationpath + PRO5 + Path.DirectorySeparatorChar;
                        }
                        RVPro4Pro5LocationMapper newLocationMapper = new RVPro4Pro5LocationMapper(locationLabel, locationpath, destinationPath);
                        _locationMappers.Add(newLocationMapper);
                    }
                }
            }
        }

        #endregion

        #region properties

        public static RVConvertDialogViewModel Instance
        {
            get
            {
                // The first check skips the lock once the instance exists. The second check,
                // inside the lock, stops two threads that both saw null from each building an
                // instance.
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                            _instance = new RVConvertDialogViewModel();
                    }
                }
                return _instance;
            }
        }

        public RVObservableCollection<RVPro4Pro5LocationMapper> LocationMappers
        {
            get { return _locationMappers; }
            set { _locationMappers = value; }
        }

        #endregion
    }
}
