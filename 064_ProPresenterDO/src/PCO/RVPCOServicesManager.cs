// Stand-in for the Planning Center Online service client (a sign-in to an outside service): no
// account can sign in here, so the client stays signed out and every request for plans,
// attachments or uploads fails with "not signed in".
using System;

namespace ProPresenter.DO.PCO
{
    /// <summary>
    /// Client of the Planning Center Online service: sign-in state and the organization, plan and
    /// attachment requests.
    /// </summary>
    public class RVPCOServicesManager
    {
        /// <summary>
        /// The page where a user grants access; there is no service to grant it here.
        /// </summary>
        public string AuthorizationLink
        {
            get { return null; }
        }

        public bool IsUserLogin { get; private set; }

        public string OrganizationName { get; private set; }

        public string OwnerName { get; private set; }

        public string OrganizationStructureJSON
        {
            get { throw NotSignedIn(); }
        }

        public string OrganizationStructureXml
        {
            get { throw NotSignedIn(); }
        }

        /// <summary>
        /// Completes a sign-in with the token and verifier the service returned. Without the
        /// service nothing verifies them, so the client stays signed out.
        /// </summary>
        public void SetTokenVerifier(string token, string verifier)
        {
            IsUserLogin = false;
        }

        public void LogOutPco()
        {
            IsUserLogin = false;
            OrganizationName = null;
            OwnerName = null;
        }

        public string GetPlansStructureJSON(int id, bool showHistoricalPlans)
        {
            throw NotSignedIn();
        }

        public string GetPlansStructureXML(int id, bool showHistoricalPlans)
        {
            throw NotSignedIn();
        }

        public string GetPlanStructureJSON(int id)
        {
            throw NotSignedIn();
        }

        public string GetPlanStructureXML(int id)
        {
            throw NotSignedIn();
        }

        public void GetAttachment(string url, string fileLocation, bool isTempFile)
        {
            throw NotSignedIn();
        }

        public void UploadDocument(int pcoId, string path, bool isNonSongItem)
        {
            throw NotSignedIn();
        }

        private static InvalidOperationException NotSignedIn()
        {
            return new InvalidOperationException("Not signed in to Planning Center Online.");
        }
    }
}
