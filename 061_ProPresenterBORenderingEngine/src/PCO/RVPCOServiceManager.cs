/*
 * Exposes a single shared PCO service object that wraps RVPCOServicesManager and turns the data it
 * returns into organization, plan and plan-item entities. The instance is created lazily under a
 * lock, and its constructor, login and logout each copy the login state into the shared network
 * preferences. The public fetch methods parse JSON; the XML readers build the same entity types
 * from the XML form of the data. Most JSON paths log failures and return an empty list or null,
 * while the organization and plan-item JSON parses let a malformed document throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.DO.PCO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ProPresenter.BO.RenderingEngine.PCO
{
    public class RVPCOServiceManager
    {
        #region Private Members

        /// <summary>
        /// Marked volatile so a thread reading it outside the lock sees a fully constructed
        /// instance once it is published.
        /// </summary>
        private static volatile RVPCOServiceManager _instance;
        private static object _syncLock = new object();
        /// <summary>
        /// Every login, structure and transfer call in this class goes through this object.
        /// </summary>
        private RVPCOServicesManager _PcoDataManager;
        private RVPreferencesNetwork _preferencesNetwork;

        #endregion

        #region Public Members

        public string AuthorizationLink
        {
            get { return _PcoDataManager.AuthorizationLink; }
        }
        
        public bool IsUserLogin { get { return _PcoDataManager.IsUserLogin; } }

        public string OrganizationName { get { return _PcoDataManager.OrganizationName; } }

        #endregion


        #region Constructor

        /// <summary>
        /// Private so instances come only from Initialize; the data manager must exist before
        /// SetPreferencesNetworkInfo reads from it.
        /// </summary>
        private RVPCOServiceManager()
        {
            _PcoDataManager = new RVPCOServicesManager();
            _preferencesNetwork = RVPreferencesNetwork.GetInstance();
            SetPreferencesNetworkInfo();
        }

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both passed the outer check from each constructing
        /// one.
        /// </summary>
        public static void Initialize()
        {
            if( _instance == null)
            {
                lock(_syncLock)
                {
                    if(_instance == null)
                    {
                        _instance = new RVPCOServiceManager();
                    }
                }
            }
        }

        public static RVPCOServiceManager GetInstance()
        {
            // Calling Initialize here means callers need not call it first.
            Initialize();
            return _instance;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Re-syncs the preferences after storing the token and verifier, so IsUserLogin,
        /// OrganizationName and OwnerName reflect the new login.
        /// </summary>
        public void SetLoginDetails(string token, string verifier)
        {
            _PcoDataManager.SetTokenVerifier(token, verifier);
            SetPreferencesNetworkInfo();
        }

        public void LogOutPco()
        {
            _PcoDataManager.LogOutPco();
            SetPreferencesNetworkInfo();
        }

        /// <summary>
        /// Copies the login flag, organization name and owner name into the preferences object
        /// obtained in the constructor.
        /// </summary>
        public void SetPreferencesNetworkInfo()
        {
            _preferencesNetwork.IsUserLogin = _PcoDataManager.IsUserLogin;
            _preferencesNetwork.OrganizationName = _PcoDataManager.OrganizationName;
            _preferencesNetwork.OwnerName = _PcoDataManager.OwnerName;
        }


        #region Organization Structure

        /// <summary>
        /// Returns an empty list for a null or whitespace string without parsing; otherwise service
        /// types are added before folders, and service types that map to null are skipped.
        /// JObject.Parse throws on malformed JSON or a non-object root, and that exception is not
        /// caught here.
        /// </summary>
        private IEnumerable<RVServiceTypeGroup> GetOrganizationStructureJSON()
        {
            var stGroup = new List<RVServiceTypeGroup>();

            var jsonString = _PcoDataManager.OrganizationStructureJSON;

            if (string.IsNullOrWhiteSpace(jsonString))
                return stGroup;

            JObject o = JObject.Parse(jsonString);
            var serviceTypes = o.SelectToken("service_types");
            if (serviceTypes != null)
            {
                var types = serviceTypes.Children();
                foreach (var token in types)
                {
                    var stItem = RVPCOServiceType.FetchServiceTypeItemJSON(token);
                    if (stItem != null)
                        stGroup.Add(stItem);
                }
            }

            var serviceTypeFolders = o.SelectToken("service_type_folders");
            if (serviceTypeFolders != null)
            {
                var folderTokens = serviceTypeFolders.Children();
                foreach (var stFolderToken in folderTokens)
                {
                    var stFolder = RVPCOServiceTypeFolder.FetchServiceTypeFolderJSON(stFolderToken);
                    stGroup.Add(stFolder);
                }
            }
            return stGroup;
        }

        private IEnumerable<RVServiceTypeGroup> GetOrganizationStructureXML()
        {
            var stGroups = new List<RVServiceTypeGroup>();
            var _settings = new XmlReaderSettings();
            _settings.IgnoreWhitespace = true;

            // IgnoreWhitespace keeps whitespace nodes out of the Read loop, so reader.Name is seen
            // only for real nodes.
            using (var reader = XmlReader.Create(new System.IO.StringReader(_PcoDataManager.OrganizationStructureXml), _settings))
            {
                reader.MoveToContent();

                while (reader.Read())
                {
                    // Names also match end tags, so IsStartElement below limits processing to
                    // opening elements, and empty elements are skipped because they have no
                    // subtree.
                    switch (reader.Name)
                    {
                        case "service-types":
                        case "service-type-folders":
                            if (reader.IsStartElement() && !reader.IsEmptyElement)
                            {
                                // ReadSubtree hands the parser only the children of this element,
                                // so each group's items come from within its own container.
                                var items = RVServiceTypeGroup.FetchSubItemsXML(reader.ReadSubtree());
                                stGroups.AddRange(items);
                            }
                            break;
                    }

                }
            }
            return stGroups;

        }

        /// <summary>
        /// Uses the JSON source; GetOrganizationStructureXML is not called from here.
        /// </summary>
        public IEnumerable<RVServiceTypeGroup> GetOrganizationStructure()
        {
            return GetOrganizationStructureJSON();
        }


        #endregion

        #region Plan Structure

        private IEnumerable<RVPCOPlan> GetPlansStructureXML(int id)
        {
            var planCollection = new List<RVPCOPlan>();
            try
            {
                var doc = new XmlDocument();
                // A null resolver keeps XmlDocument from fetching external DTDs or entities while
                // loading.
                doc.XmlResolver = null;
                // Whether past plans are included comes from the ShowHistoricalPlans preference.
                doc.LoadXml(_PcoDataManager.GetPlansStructureXML(id, _preferencesNetwork.ShowHistoricalPlans));
                var plans = doc.SelectNodes("//plan");
                foreach (System.Xml.XmlNode plan in plans)
                {
                    var p = RVPCOPlan.FetchPlan(plan);
                    planCollection.Add(p);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the plans collected before it are still returned, so
                // the list can be partial.
                RVLogManager.Logger.Error(ex.Message);
            }
            return planCollection;
        }

        /// <summary>
        /// An outer catch covers a failed download or parse and yields an empty list, and an inner
        /// catch skips only the plan that failed; for example, if the third of five plans throws,
        /// four are returned.
        /// </summary>
        private IEnumerable<RVPCOPlan> GetPlansStructureJSON(int id)
        {
            var planCollection = new List<RVPCOPlan>();
            try
            {
                JToken o = JToken.Parse(_PcoDataManager.GetPlansStructureJSON(id, _preferencesNetwork.ShowHistoricalPlans));
                // Enumerating a JToken yields array elements for a JSON array, or properties for a
                // JSON object.
                foreach (var plan in o)
                {
                    try
                    {
                        var p = RVPCOPlan.FetchPlan(plan);
                        planCollection.Add(p);
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.Message);
            }
            return planCollection;
        }

        internal IEnumerable<RVPCOPlan> GetPlansStructure(int id)
        {
          
            // Routes to the JSON reader.
            return GetPlansStructureJSON(id);
        }

        /// <summary>
        /// Has no catch, so load or mapping errors reach the caller.
        /// </summary>
        private RVPCOPlan GetPlanStructureXML(int id)
        {
            var p = new RVPCOPlan();
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(_PcoDataManager.GetPlanStructureXML(id));

            var plan = doc.SelectSingleNode("//plan");
            p = RVPCOPlan.FetchPlan(plan);
            return p;
        }

        /// <summary>
        /// Returns null when the download, the parse or the plan mapping fails, so callers must
        /// check for null.
        /// </summary>
        private RVPCOPlan GetPlanStructureJSON(int id)
        {
            try
            {
                JToken o = JToken.Parse(_PcoDataManager.GetPlanStructureJSON(id));
                try
                {
                    var p = RVPCOPlan.FetchPlan(o);
                    return p;
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.Message);
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.Message);
            }

            return null;


        }

        public RVPCOPlan GetPlanStructure(int id)
        {
            // Routes to the JSON reader, so a null result is possible.
            return GetPlanStructureJSON(id);
        }

        /// <summary>
        /// Only ProDoc attachments are stored as non-temporary files, and every other type is
        /// passed with isTempFile set to true.
        /// </summary>
        public void DownloadAttachment(string url, string fileLocation, PCOAttachmentType type)
        { 
            var isTempFile = true;
            if(type == PCOAttachmentType.ProDoc)
                isTempFile = false;
            _PcoDataManager.GetAttachment(url, fileLocation, isTempFile);
        }

        #endregion

        #region Plan Item Data

        /// <summary>
        /// Items whose type text matches none of the four cases are left null and skipped.
        /// </summary>
        private IEnumerable<RVPCOPlanItem> FetchPlanItemsXML(int id)
        {
            var planItemCollection = new List<RVPCOPlanItem>();

            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(_PcoDataManager.GetPlanStructureXML(id));

            var items = doc.SelectNodes("//item");

            foreach (System.Xml.XmlNode item in items)
            {
                RVPCOPlanItem planItem = null;
                var node = item.SelectSingleNode("type");
                // The type text picks both the concrete item class and its ItemType; for example
                // "PlanSong" yields an RVPCOPlanSongPlaylistItem with ItemType PlanSong.
                switch (node.InnerText)
                {
                    case "PlanHeader":
                        planItem = new RVPCOPlanHeaderPlaylistItem();
                        planItem.ItemType = RVPlaylistItemType.PlanHeader;
                        break;
                    case "PlanItem":
                        planItem = new RVPCOPlanItemPlaylistItem();
                        planItem.ItemType = RVPlaylistItemType.PlanItem;
                        break;
                    case "PlanMedia":
                        planItem = new RVPCOPlanMediaPlaylistItem();
                        planItem.ItemType = RVPlaylistItemType.PlanMedia;
                        break;
                    case "PlanSong":
                        planItem = new RVPCOPlanSongPlaylistItem();
                        planItem.ItemType = RVPlaylistItemType.PlanSong;
                        break;
                }
                if (planItem != null)
                {
                    planItem.FetchAttributesXML(item);
                    planItemCollection.Add(planItem);
                }

            }
            return planItemCollection;
        }

        private IEnumerable<RVPCOPlanItem> FetchPlanItemsJSON(int id)
        {
            var planItemCollection = new List<RVPCOPlanItem>();

            // Reads the same plan document as GetPlanStructureJSON; a parse failure here is not
            // caught and reaches the caller.
            JToken o = JToken.Parse(_PcoDataManager.GetPlanStructureJSON(id));

            var items = o.SelectToken("items");
            // A missing "items" token gives an empty list.
            if (items != null)
            {
                var itemTokens = items.Children();
                foreach (var token in itemTokens)
                {
                    // in a try catch to find incorrect data
                    try
                    {
                        RVPCOPlanItem planItem = null;
                        // A missing "type" casts to null, matches no case and leaves the item
                        // skipped; for example "PlanMedia" yields an RVPCOPlanMediaPlaylistItem
                        // with ItemType PlanMedia.
                        switch ((string)token["type"])
                        {
                            case "PlanHeader":
                                planItem = new RVPCOPlanHeaderPlaylistItem();
                                planItem.ItemType = RVPlaylistItemType.PlanHeader;
                                break;
                            case "PlanItem":
                                planItem = new RVPCOPlanItemPlaylistItem();
                                planItem.ItemType = RVPlaylistItemType.PlanItem;
                                break;
                            case "PlanMedia":
                                planItem = new RVPCOPlanMediaPlaylistItem();
                                planItem.ItemType = RVPlaylistItemType.PlanMedia;
                                break;
                            case "PlanSong":
                                planItem = new RVPCOPlanSongPlaylistItem();
                                planItem.ItemType = RVPlaylistItemType.PlanSong;
                                break;
                        }
                        if (planItem != null)
                        {
                            planItem.FetchAttributesJSON(token);
                            planItemCollection.Add(planItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the failing item is dropped; the loop goes on with the next token.
                        RVLogManager.Logger.Error(ex.Message);
                    }
                }
            }
            return planItemCollection;
        }

        public IEnumerable<RVPCOPlanItem> FetchPlanItems(int id)
        {
            // Routes to the JSON reader.
            return FetchPlanItemsJSON(id);

        }

        /// <summary>
        /// The isNonSongItem flag defaults to false and is passed unchanged to the data manager
        /// with the PCO ID and path.
        /// </summary>
        public void UploadDocument(int pcoId, string path, bool isNonSongItem = false)
        {
            _PcoDataManager.UploadDocument(pcoId, path, isNonSongItem);
        }

        #endregion

        #endregion
    }
}
