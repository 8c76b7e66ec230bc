/*
 * Builds and maintains the list of purchasable add-on modules shown to the user, and keeps the
 * local module registrations in step with the licenses held by RegistrationClient. The list is
 * created lazily. Default entries come from the properties of ModuleDefaultListItems, then each
 * license is matched to an entry by the first three characters of its unlock code and attached as
 * a PurchasedStoreItem. An authorization click edits the matching ModuleLicense, adds or deletes
 * the local registration, and raises one of the static tab-visibility events, which every instance
 * shares. PostUpdates then sends the licenses on a background worker, rebuilds the purchase list
 * there with collection edits marshalled to the UI dispatcher, and finally raises
 * _updateModuleTabsVisibility.
 */
namespace ProPresenter.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.Registration;
    using ProPresenter.BO.Registration.Modules;
    using ProPresenter.Common;
    using ProPresenter.Model;
    using ProPresenter.Utilities;
    using ProPresenter.ViewModel.Resources;

    /// <summary>
    /// Implements ModuleRegistrationViewModel class
    /// </summary>
    public class ModuleRegistrationViewModel : BaseRegistrationViewModel
    {
        /// <summary>
        /// Module Licenses.
        /// </summary>
        private List<ModuleLicense> modulelicenses = null;

        /// <summary>
        /// Module View List Data.
        /// </summary>
        private ObservableCollection<ModuleListItem> moduleviewlist = null;

        /// <summary>
        /// Occurs when Update Multi-Screen module tab visibility changes.
        /// </summary>
        public static event UpdateMultiScreenModuleTabVisibility _updateMultiScreenModuleTabVisibility;

        /// <summary>
        /// Occurs when update Alpha key module tab visibility changes
        /// </summary>
        public static event UpdateAlphaKeyModuleTabVisibility _updateAlphaKeyModuleTabVisibility;

        /// <summary>
        /// Occurs when update Edge Blend module tab visibility changes
        /// </summary>
        public static event UpdateEdgeBlendModuleTabVisibility _updateEdgeBlendModuleTabVisibility;

        /// <summary>
        /// Occurs when update Sdi module tab visibility changes
        /// </summary>
        public static event UpdateSdiModuleTabVisibility _updateSdiModuleTabVisibility;

        /// <summary>
        /// Occurs when update Advanced Modules tabs visibility changes
        /// </summary>
        public static event UpdateAdvancedModuleTabsVisibility _updateAdvancedModuleTabsVisibility;

        /// <summary>
        /// Occurs when update Module Tabs visibility changes
        /// </summary>
        public static event UpdateModuleTabsVisibility _updateModuleTabsVisibility;

        /// <summary>
        /// Extneral Url Launch Function
        /// </summary>
        public System.Action<string> ExtneralPurchaseFunction;

        /// <summary>
        /// Gets or sets Module View List
        /// </summary>
        public ObservableCollection<ModuleListItem> ModuleViewList
        {
            get
            {
                // The backing field is assigned before the two populate calls because both of them
                // read ModuleViewList again; with the field still null, the getter would recurse
                // without end.
                if (this.moduleviewlist.IsNull())
                {
                    this.moduleviewlist = new ObservableCollection<ModuleListItem>();

                    // Default entries must exist first, since the purchase pass only attaches
                    // licenses to entries already in the list and skips licenses whose module has
                    // no entry.
                    this.PopulateModuleDefaultList();
                    this.PopulateUserModulePurchaseList();
                }

                return this.moduleviewlist;
            }

            // Assigning a list replaces the cached one, and assigning null makes the next read
            // rebuild it from the defaults and the licenses.
            set
            {
                this.moduleviewlist = value;
            }
        }

        /// <summary>
        /// Authorization Clicked Action
        /// </summary>
        /// <param name="ItemIndentifier">Module Name</param>
        protected override void OnAuthorizationClicked(string ItemIndentifier)
        {
            // Every step below works against registration data from the server, so without a
            // connection only the network error dialog is shown and nothing is changed.
            if (RVInternetAccessChecks.IsInternetAvailable())
            {
                // Three lookups tie the clicked identifier to data: the list entry whose
                // PurchasedInfo holds it, its position within that entry's PurchasedInfo, and the
                // license in modulelicenses with the same OrderItemID. moduleindex is only
                // meaningful while modulelicenses still holds the license that the purchase entry
                // was built from.
                ModuleListItem item = this.ModuleViewList.Where(m => !m.PurchasedInfo.Where(x => x.ItemIndentifier == ItemIndentifier).IsNullOrEmpty()).SingleOrDefault();
                int purchaseindex = item.PurchasedInfo.IndexOf(item.PurchasedInfo.Where(m => m.ItemIndentifier == ItemIndentifier).SingleOrDefault());
                int moduleindex = this.modulelicenses.IndexOf(this.modulelicenses.Where(m => item.PurchasedInfo[purchaseindex].OrderItemID == m.OrderItemID).SingleOrDefault());

                RVRegistrationDocument registrationdocument = RVRegistrationDocument.GetInstance();
                // The current registration's user name, license, order ID and GHID value are
                // handed to RegistrationClient before the license is edited; the same GHID value
                // also feeds the recomputed authorization code.
                RVLicenseInfo licenseinfo = RVLicenseInfo.GetLicenseInfo(registrationdocument.RegistrationInfo.Username, registrationdocument.RegistrationInfo.License);
                RegistrationClient.SetLicenseInfo(RVRegistrationServices.GetInstance().GHID(licenseinfo), licenseinfo.Username, licenseinfo.License, licenseinfo.GetOrderID());

                if (moduleindex >= 0 && this.modulelicenses.Count > moduleindex)
                {
                    // The authorization code is rebuilt from the module key, the license's unlock
                    // code and the GHID value.
                    this.modulelicenses[moduleindex].AuthorizationCode = MachineUniqueIDClient.PopulateModuleAuthorizationCode(item.Module, this.modulelicenses[moduleindex].UnlockCode, RVRegistrationServices.GetInstance().GHID(licenseinfo));
                }

                RVPreferencesNetwork networkpreferences = RVPreferencesNetwork.GetInstance();

                RVPreferencesGeneral generalpref = RVPreferencesGeneral.GetInstance();

                // The displayed state decides the direction: an active purchase is deactivated and
                // an inactive one is activated. UserActivated and UserDeactivated are always set
                // as a pair, one to "true" and the other to null, and PostUpdates sends them to
                // the server.
                if (item.PurchasedInfo[purchaseindex].IsActive == true)
                {
                    this.modulelicenses[moduleindex].UserActivated = null;
                    this.modulelicenses[moduleindex].UserDeactivated = "true";

                    // For modules with a tab, the tab is hidden and the local registration deleted
                    // only when a listener is attached to that module's event. "MCL" has no tab
                    // event and instead clears IsMasterControlActivated in the network
                    // preferences.
                    switch (item.Module)
                    {
                        case "MTS":
                            if (_updateMultiScreenModuleTabVisibility != null)
                            {
                                _updateMultiScreenModuleTabVisibility(false);
                                RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.MultiScreen);
                            }

                            break;

                        case "ALP":
                            if (_updateAlphaKeyModuleTabVisibility != null)
                            {
                                _updateAlphaKeyModuleTabVisibility(false);
                                RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.AlphaKey);
                            }

                            break;

                        case "EDB":
                            if (_updateEdgeBlendModuleTabVisibility != null)
                            {
                                _updateEdgeBlendModuleTabVisibility(false);
                                RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.EdgeBlend);
                            }

                            break;

                        case "SDI":
                            if (_updateSdiModuleTabVisibility != null)
                            {
                                _updateSdiModuleTabVisibility(false);
                                RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.SDI);
                            }

                            break;

                        case "MCL":
                            networkpreferences.IsMasterControlActivated = false;
                            RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.MasterControl);
                            break;

                        case "ADV":
                            if (_updateAdvancedModuleTabsVisibility != null)
                            {
                                _updateAdvancedModuleTabsVisibility(false);
                            }

                            // Unlike the other modules, the Advanced registration is deleted even when
                            // no tab listener is attached.
                            RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.Advanced);
                            break;
                    }
                }
                else if (item.PurchasedInfo[purchaseindex].IsActive == false)
                {
                    this.modulelicenses[moduleindex].UserActivated = "true";
                    this.modulelicenses[moduleindex].UserDeactivated = null;

                    // Activation only reveals the tab or sets the preference; the local
                    // registration is added once for every module after the switch, using the
                    // license's unlock code.
                    switch (item.Module)
                    {
                        case "MTS":
                            if (_updateMultiScreenModuleTabVisibility != null)
                            {
                                _updateMultiScreenModuleTabVisibility(true);
                            }

                            break;

                        case "ALP":
                            if (_updateAlphaKeyModuleTabVisibility != null)
                            {
                                _updateAlphaKeyModuleTabVisibility(true);
                            }

                            break;

                        case "EDB":
                            if (_updateEdgeBlendModuleTabVisibility != null)
                            {
                                _updateEdgeBlendModuleTabVisibility(true);
                            }

                            break;

                        case "SDI":
                            if (_updateSdiModuleTabVisibility != null)
                            {
                                _updateSdiModuleTabVisibility(true);
                            }

                            break;

                        case "MCL":
                            networkpreferences.IsMasterControlActivated = true;
                            break;

                        case "ADV":
                            if (_updateAdvancedModuleTabsVisibility != null)
                            {
                                _updateAdvancedModuleTabsVisibility(true);
                            }

                            break;
                    }

                    RVRegistrationServices.GetInstance().AddModuleRegistration(this.modulelicenses[moduleindex].UnlockCode);
                }

                // ModuleKey is written in both directions before the licenses are sent.
                this.modulelicenses[moduleindex].ModuleKey = item.Module;

                // The spinner is set on the clicked purchase entry; the rebuild started by
                // PostUpdates clears PurchasedInfo and fills it with new PurchasedStoreItem
                // objects.
                this.ModuleViewList[this.ModuleViewList.IndexOf(item)].PurchasedInfo[purchaseindex].IsLoadingSpinnerVisible = true;

                this.PostUpdates();
            }
            else
            {
                // The dialog is shown modally, and licenses and registrations stay untouched.
                RVNetworkErrorDialog dialog = new RVNetworkErrorDialog();
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Post Updates Processing
        /// </summary>
        protected override void PostUpdates()
        {
            // The server update and the list rebuild run off the calling thread; this method
            // starts the worker and returns without waiting for it.
            RVBackgroundWorker worker = new RVBackgroundWorker();
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += this.PostUpdates_DoWork;
            worker.RunWorkerCompleted += this.PostUpdates_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        protected void PostUpdates_DoWork(object sender, DoWorkEventArgs e)
        {
            // All module licenses, including the one just edited, are sent in a single call. The
            // list is then rebuilt from RegistrationClient.ModuleRegistration, which also replaces
            // modulelicenses.
            RegistrationClient.UpdateRegistration(null, this.modulelicenses);
            this.PopulateUserModulePurchaseList();
        }

        protected void PostUpdates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised once the worker has finished, so listeners see the rebuilt list; with no
            // listener attached nothing happens.
            if (_updateModuleTabsVisibility != null)
            {
                _updateModuleTabsVisibility();
            }
        }

        /// <summary>
        /// Purchase Clicked Action
        /// </summary>
        /// <param name="ItemIndentifier">Module Name</param>
        protected override void OnPurchaseClicked(string ItemIndentifier)
        {
            if (RVInternetAccessChecks.IsInternetAvailable())
            {
                // The purchase itself is left to the host-supplied delegate, and if none is set
                // the click does nothing.
                if (this.ExtneralPurchaseFunction != null)
                {
                    this.ExtneralPurchaseFunction(ItemIndentifier);
                }
            }
            else
            {
                RVNetworkErrorDialog dialog = new RVNetworkErrorDialog();
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// install Clicked Action
        /// </summary>
        /// <param name="ItemIndentifier">Module Name</param>
        protected override void OnInstallClicked(string ItemIndentifier)
        {
        }

        /// <summary>
        /// Populates Module default list
        /// </summary>
        private void PopulateModuleDefaultList()
        {
            // Entries come from reflection: the first two runtime properties of
            // ModuleDefaultListItems are skipped and each remaining property is one module, with
            // its name becoming Module. Which two properties get skipped depends on the order in
            // which GetRuntimeProperties returns them.
            ModuleDefaultListItems defaultlisting = new ModuleDefaultListItems();
            foreach (var ditem in defaultlisting.GetType().GetRuntimeProperties().Skip(2))
            {
                ModuleListItem item = new ModuleListItem();
                // A property value is a '|'-separated list of "key::value" pairs, and a module
                // whose pairs include exactly "isenable::no" is left out. For example, "a::1|b::2"
                // yields the pairs a/1 and b/2, each handed with the item by reference to
                // Mapping.MapToClassProperty.
                string[] datalist = ditem.GetValue(defaultlisting).ToString().Split('|');

                if (!datalist.Contains("isenable::no"))
                {
                    item.Module = ditem.Name;
                    foreach (string data in datalist)
                    {
                        // Splitting on "::" with no options keeps every part, and only the first
                        // two parts of each pair are used.
                        string[] singleData = data.Split(new string[] { "::" }, System.StringSplitOptions.None);
                        Mapping.MapToClassProperty(singleData[0], singleData[1], ref item);
                    }

                    this.ModuleViewList.Add(item);

                    this.ModuleViewList.OrderBy(m => m.Module);
                }
            }
        }

        /// <summary>
        /// Populates module list according to registered modules
        /// </summary>
        public void PopulateUserModulePurchaseList()
        {
            // The rebuild makes two passes over the same license list: the first syncs the local
            // registrations per module, and the second builds the purchase entries shown for each
            // license.
            this.modulelicenses = RegistrationClient.ModuleRegistration;
            bool isuserdeactivated = false;
            RVRegistrationServices registrationservices = RVRegistrationServices.GetInstance();

            foreach (ModuleListItem moduleItem in this.ModuleViewList)
            {
                bool ismoduleExists = false;
                bool isAuthorized = false;

                // Each entry is reset through the UI dispatcher because this method also runs from
                // PostUpdates_DoWork on a background worker.
                lock (this)
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                        {
                            moduleItem.IsPurchased = false;
                            moduleItem.IsActive = false;
                            moduleItem.IsActivatedByOtherModuleInstance = false;
                            moduleItem.PurchasedInfo.Clear();
                        }
                    );
                }

                if (this.modulelicenses != null)
                {
                    foreach (ModuleLicense license in this.modulelicenses)
                    {
                        if (license.UnlockCode != null)
                        {
                            // The first three characters of an unlock code name the module, so a
                            // code starting with "SDI" matches the entry whose Module is "SDI".
                            // Because of the break below, only the first matching license per
                            // module is checked here.
                            string modulekey = license.UnlockCode.Substring(0, 3);
                            if (moduleItem.Module.Equals(modulekey))
                            {
                                ismoduleExists = true;
                                // A module is registered locally only when that first license
                                // names this computer as its active machine.
                                if (license.ActiveMachineName != null && license.ActiveMachineName.Equals(Environment.MachineName))
                                {
                                    registrationservices.AddModuleRegistration(license.UnlockCode);
                                    isAuthorized = true;
                                }

                                break;
                            }
                        }
                    }
                }

                // When no license matches, or the first match is active elsewhere, the local
                // registration is deleted. This happens only while the internet is reachable and
                // authentication is available, so an offline run keeps the existing registrations.
                if (ismoduleExists == false || isAuthorized == false)
                {
                    if (RVInternetAccessChecks.IsInternetAvailable() && RegistrationClient.IsAuthenticationAvailable())
                    {
                       this.RemoveModuleRegistration(moduleItem.Module); 
                    }
                }
            }

            List<int> recentupdatedindexes = new List<int>();

            if (this.modulelicenses != null)
            {
                foreach (ModuleLicense license in this.modulelicenses)
                {
                    // Licenses without an unlock code, or whose module has no entry in the list,
                    // get index -1 and are skipped.
                    int index = license.UnlockCode != null ? this.ModuleViewList.IndexOf(this.ModuleViewList.Where(m => m.Module == license.UnlockCode.Substring(0, 3)).SingleOrDefault()) : -1;
                    if (index >= 0)
                    {
                        ModuleListItem listitem = this.ModuleViewList.ElementAt(index);

                        PurchasedStoreItem purchaseinfo = new PurchasedStoreItem();
                        purchaseinfo.ActiveMachine = license.ActiveMachineName;

                        // isuserdeactivated is true only when UserActivated is exactly "true";
                        // null or any other text gives false.
                        if (license.UserActivated != null)
                        {
                            isuserdeactivated = license.UserActivated.Equals("true") ? true : false;
                        }
                        else
                        {
                            isuserdeactivated = false;
                        }

                        // There are three cases. A license active on another computer is shown as
                        // authorized but unavailable. One flagged through UserActivated, or active
                        // on this computer, is shown as active and marks the entry through
                        // IsActivatedByOtherModuleInstance. Any other license, such as one with no
                        // active machine, is shown as inactive. Example: with two "SDI" licenses
                        // where the first listed is active here and the second is unassigned, the
                        // second gets "Not Available" because the flag set by the first is still
                        // on.
                        if (isuserdeactivated == false && license.ActiveMachineName != null && IsModuleActiveOnThisMachine(license.ActiveMachineName) == false)
                        {
                            purchaseinfo.IsAuthorized = true;
                            purchaseinfo.IsActive = false;
                            purchaseinfo.IsAvailable = false;
                            listitem.IsActive = false;
                            listitem.IsActivatedByOtherModuleInstance = false;
                        }
                        else if (isuserdeactivated == true || IsModuleActiveOnThisMachine(license.ActiveMachineName))
                        {
                            purchaseinfo.IsAuthorized = true;
                            purchaseinfo.IsActive = true;
                            listitem.IsActive = true;
                            listitem.IsActivatedByOtherModuleInstance = true;
                        }
                        else
                        {
                            purchaseinfo.IsAuthorized = true;
                            purchaseinfo.IsActive = false;

                            if (listitem.IsActivatedByOtherModuleInstance == false)
                            {
                                listitem.IsActive = false;
                            }
                            else
                            {
                                purchaseinfo.ActivateButtonText = "Not Available";
                                purchaseinfo.IsAvailable = false;
                            }
                        }

                        // IsPurchased is rewritten by each license of the module, so the last one
                        // listed decides it.
                        if (!string.IsNullOrEmpty(license.PurchasedDate))
                        {
                            listitem.IsPurchased = true;
                        }
                        else
                        {
                            listitem.IsPurchased = false;
                        }

                        purchaseinfo.OrderItemID = license.OrderItemID;
                        purchaseinfo.PurchaseDate = license.PurchasedDate;

                        // recentupdatedindexes makes only the first license of a module in this
                        // pass clear the old purchase entries, so later licenses of the same
                        // module are appended instead of replacing them.
                        lock (this)
                        {
                            System.Windows.Application.Current.Dispatcher.Invoke(
                                () =>
                                {
                                    if (!recentupdatedindexes.Contains(index))
                                    {
                                        listitem.PurchasedInfo.Clear();
                                    }

                                    recentupdatedindexes.Add(index);
                                    listitem.PurchasedInfo.Add(purchaseinfo);

                                    // Setting the element at the same index makes the
                                    // ObservableCollection raise a replace notification for that
                                    // entry.
                                    this.ModuleViewList[index] = listitem;
                                }
                            );
                        }
                    }
                }
            }

            // The flag only serves as a marker during the pass above, and it is cleared once every
            // license has been handled.
            foreach (ModuleListItem item in this.ModuleViewList)
            {
                item.IsActivatedByOtherModuleInstance = false;
            }
        }

        private void RemoveModuleRegistration(string moduleKey)
        {
            // Maps the three-letter module key to its registration type; any other key is ignored.
            switch (moduleKey)
            {
                case "ADV":
                    RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.Advanced);
                    break;
                case "ALP":
                    RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.AlphaKey);
                    break;
                case "EDB":
                    RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.EdgeBlend);
                    break;
                case "MCL":
                    RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.MasterControl);
                    break;
                case "SDI":
                    RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.SDI);
                    break;
                case "MTS":
                    RVRegistrationServices.GetInstance().DeleteModuleRegistration(RVProPresenterModuleType.MultiScreen);
                    break;
            }
        }

        /// <summary>
        /// Update module details from server and populate data to view list
        /// </summary>
        public void UpdateModuleRegistrationList()
        {
            // Only resets the client's module registration; this method does not rebuild the
            // displayed list.
            RegistrationClient.ResetModuleRegistration();
        }

        /// <summary>
        /// Updates Module List Display whenever user click
        /// </summary>
        public void UpdateListOnclick()
        {
            // Sends the current licenses and rebuilds the list in the background, the same path as
            // an authorization click but without editing any license.
            this.PostUpdates();
        }

        public bool CheckModuleAvailability()
        {
            // Reading ModuleViewList builds the list on first use. The result is true as soon as
            // one entry is purchased, and false for an empty list.
            foreach (ModuleListItem module in this.ModuleViewList)
            {
                if (module.IsPurchased)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsModuleActiveOnThisMachine(string activeMachineName)
        {
            // A null or empty name counts as not active here; otherwise the name must match
            // Environment.MachineName exactly, including case.
            if (activeMachineName.IsNullOrEmpty())
            {
                return false;
            }
            else if (activeMachineName.Equals(Environment.MachineName))
            {
                return true;
            }

            return false;
        }
    }
}
