/*
 * Represents one service type, a named group whose plans are loaded on demand. The constructor is
 * private, so instances come only from the XML and JSON factories, and each starts with one hidden
 * placeholder plan. FetchPcoPlans treats a list of exactly one entry as not yet loaded and
 * replaces it with the plan structure the service manager returns for the type's ID.
 */
using System.Collections.Generic;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.PCO;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPCOServiceType : RVServiceTypeGroup
    {
        #region Properties

        public RVObservableCollection<RVPCOPlan> PcoPlans { get; private set; }

        #endregion

        #region Constructors

        private RVPCOServiceType()
        {
            IsVisible = true;

            PcoPlans = new RVObservableCollection<RVPCOPlan>();
            // This invisible placeholder gives the list its single entry before loading, which is
            // the count FetchPcoPlans checks for.
            RVPCOPlan plan = new RVPCOPlan();
            plan.IsVisible = false;
            PcoPlans.Add(plan);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Reads forward until the closing service-type tag. For name and id, the extra Read steps
        /// from the start tag onto its text node; an empty id leaves ID at 0, while non-numeric
        /// text makes int.Parse throw.
        /// </summary>
        internal static RVPCOServiceType FetchServiceTypeItemXML(XmlReader reader)
        {
            RVPCOServiceType serviceType = new RVPCOServiceType();

            // read the ServiceType tag
            reader.MoveToContent();
            while (reader.Read())
            {
                if (reader.Name == "service-type" && !reader.IsStartElement())
                {
                    break;
                }

                switch (reader.Name)
                {
                    case "name":
                        if (reader.IsStartElement() && reader.Read())
                        {
                            serviceType.Name = reader.Value;
                        }
                        break;

                    case "id":
                        if (reader.IsStartElement() && reader.Read() && !string.IsNullOrEmpty(reader.Value))
                        {
                            serviceType.ID = int.Parse(reader.Value);
                        }
                        break;
                }
            }
            return serviceType;
        }

        internal static RVPCOServiceType FetchServiceTypeItemJSON(JToken jsonData)
        {
            // Any failure, such as a missing or non-numeric id, returns null instead of throwing;
            // the folder's JSON parser leaves null results out.
            try
            {
                RVPCOServiceType serviceType = new RVPCOServiceType();
                serviceType.ID = (int)jsonData["id"];
                serviceType.Name = (string)jsonData["name"];
                return serviceType;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Public Methods


        public void FetchPcoPlans()
        {
            if (this.PcoPlans.Count == 1)
            {
                RVPCOServiceManager serviceManager = RVPCOServiceManager.GetInstance();
                this.PcoPlans.Clear();
                this.PcoPlans.AddRange(serviceManager.GetPlansStructure(ID));
            }
        }
        #endregion
    }  
}
