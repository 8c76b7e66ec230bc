/*
 * Hands out one process-wide session object, created on the first request and returned unchanged
 * afterwards. The public GetSessionObject reads the session type from the SessionType app setting
 * and passes it to the private overload. That overload builds the session only while the cached
 * field is null, so once it is set, later calls ignore the type.
 */
using System;
using System.Configuration;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using System.Threading;
using System.Security.Principal;
using ProPresenter.BO.LicenseManager;
using System.Windows;



namespace ProPresenter.BO.Session {
    /// <summary>
    /// Class <c>RVSessionManager</c>
    /// provides access to the session of the current user.
    /// This class is implemented using Singleton Design pattern                    
    /// </summary>
    public class RVSessionManager {
        #region Private Variables
        static IRVSession _proPresenterSession;
        #endregion

        #region Constructor

        /// <summary>
        /// Private so the class is never instantiated; all access goes through its static members.
        /// </summary>
        private RVSessionManager() {

        }

        #endregion

        #region Public Methods

        public static LicenseControlManager GetPro4InstanceManager() {
            return LicenseControlManager.GetInstanceManager();
        }

        public static IRVSession GetSessionObject() {
            RVSessionType sessionType;
            try {
                // A missing key raises an RVException, which the catch below replaces with the
                // generic message. A value Enum.Parse cannot match raises ArgumentException, which
                // is not caught and propagates. Matching ignores case, so "windows" and "WINDOWS"
                // both select Windows.
                if (ConfigurationSettings.AppSettings["SessionType"] == null) {
                    throw new RVException("Please specify 'SessionType'configuration keys in the application configuration file.");
                }
                sessionType = (RVSessionType)Enum.Parse(typeof(RVSessionType), ConfigurationSettings.AppSettings["SessionType"].ToString(), true);
            } catch (RVException) {
                throw new RVException("Invalid session type.");
            }
            return GetSessionObject(sessionType);
        }

        #endregion

        #region Private Methods


        static IRVSession GetSessionObject(RVSessionType sessionType) {
            if (_proPresenterSession == null) {
                switch (sessionType) {
                    case RVSessionType.Windows:

                        // When the thread has no principal yet, this policy makes
                        // Thread.CurrentPrincipal a WindowsPrincipal. Its Identity is then a
                        // WindowsIdentity, which the session constructor requires.
                        AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                        _proPresenterSession = new ProPresenterWindowSession(Thread.CurrentPrincipal.Identity);
                        break;

                    // Every type other than Windows also gets a ProPresenterWindowSession.
                    default:

                        AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                        _proPresenterSession = new ProPresenterWindowSession(Thread.CurrentPrincipal.Identity);
                        break;

                }
            }
            return _proPresenterSession;
        }


        #endregion


    }
}
