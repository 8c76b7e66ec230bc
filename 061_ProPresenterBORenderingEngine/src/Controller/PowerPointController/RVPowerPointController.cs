/*
 * Lazily creates one shared controller that picks a PowerPoint renderer the first time one is
 * needed. It uses the full application if any of its class-registration keys opens under
 * HKEY_CLASSES_ROOT, otherwise the viewer if a viewer path is found, otherwise it shows an error
 * window and plays nothing. The controller re-raises the renderer's slide-changed and
 * window-closed events to its own subscribers. PlayPPSlide closes the previous presentation when a
 * slide from a different presentation arrives. CloseActivePowerPointPresentation drops the
 * renderer so that the next play detects and subscribes to one again.
 */
using System;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer;
using Microsoft.Win32;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
 
namespace ProPresenter.BO.RenderingEngine.Controller.PowerPointController
{
    /// <summary>
    /// This is a framework in the singleton form used to play power point slides.
    /// </summary>
    internal class RVPowerPointController
    {
        #region Variables
 
        #region Private Variables
 
        private const int NUM_POWERPOINT_REGISTRY_KEYS = 7;
        /// <summary>
        /// Presentation of the last slide played successfully, compared by reference with the next
        /// slide's presentation to decide whether to close first.
        /// </summary>
        private RVPresentation _powerPointPresentation;
        private static RVPowerPointController _powerPointController;
        private static object _syncLock = new object();
       
        private IRVPowerPointRenderer _powerPointRenderer;
        /// <summary>
        /// Candidate class names tried in array order, the unversioned name first; filled once by
        /// the constructor.
        /// </summary>
        private string[] mPowerPointRegistryKeys = new String[NUM_POWERPOINT_REGISTRY_KEYS];
 
        #endregion
 
        #region Public Event Variables                
        /// <summary>
        /// Fired when a new slide is rendered
        /// </summary>
        public event SlideRenderedEventHandler RenderedSlideChanged;
        /// <summary>
        /// Fired when the PowerPoint window is closed for what ever reason
        /// </summary>
        public event EventHandler PowerPointWindowClosed;
 
        #endregion
 
        #endregion
 
        #region Properties
 
        /// <summary>
        /// Returns the PowerPointRenderer
        /// </summary>
        private IRVPowerPointRenderer PowerPointRenderer
        {
            get
            {
                // A null renderer means none has been chosen yet or the last one was closed, so
                // detection reruns; while nothing is installed it stays null and every access
                // shows the error window again.
                if (_powerPointRenderer == null)
                {
                    if (IsPowerPointInstalled())
                    {
                        _powerPointRenderer = RVPowerPointAppRenderer.PowerPointAppRenderer;
                    }
                    else if (IsPowerPointViewerInstalled())
                    {
                        _powerPointRenderer = new RVPowerPointViewerRenderer();
                    }
                    else
                    {
                        RVUIServices.ShowPPTViewerErrorMessageWindow();
                    }
 
                    if (_powerPointRenderer != null)
                    {
                        // Removing before adding keeps each handler attached once when the same
                        // shared app renderer instance is selected again after a close.
                        _powerPointRenderer.RenderedSlideChanged -= _powerPointRenderer_RenderedSlideChanged;
                        _powerPointRenderer.RenderedSlideChanged += _powerPointRenderer_RenderedSlideChanged;
 
                        _powerPointRenderer.PowerPointWindowClosed -= PowerPointController_PowerPointWindowClosed;
                        _powerPointRenderer.PowerPointWindowClosed += PowerPointController_PowerPointWindowClosed;
                    }
                }
 
                return _powerPointRenderer;
            }
        }
 
        #endregion
 
        #region Event Handlers
 
        /// <summary>
        /// It is called when powerpoint window is closed.
        /// </summary>
        /// <param name="sender">Object invoking this event, it can be IRVPowerPointRenderer</param>
        /// <param name="e">no use for them, it is null</param>
        private void PowerPointController_PowerPointWindowClosed(object sender, EventArgs e)
        {
            // Re-raised with the controller as sender and null arguments; with no subscribers the
            // notification is dropped.
            if (PowerPointWindowClosed != null)
                PowerPointWindowClosed(this, null);
        }
 
        #endregion                     
 
        #region Singleton
 
        public static RVPowerPointController GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two racing threads from each creating one.
            if (_powerPointController == null)
            {
                lock (_syncLock)
                {
                    if (_powerPointController == null)
                    {
                        _powerPointController = new RVPowerPointController();
                    }
                }
            }
 
            return _powerPointController;
        }
 
        #endregion
 
        #region Constructor
 
        private RVPowerPointController()
        {
            InitializePowerPointRegistryKeys();
        }
 
        private void InitializePowerPointRegistryKeys()
        {
            mPowerPointRegistryKeys[0] = "PowerPoint.Application";
            mPowerPointRegistryKeys[1] = "PowerPoint.Application.10";
            mPowerPointRegistryKeys[2] = "PowerPoint.Application.11";
            mPowerPointRegistryKeys[3] = "PowerPoint.Application.12";
            mPowerPointRegistryKeys[4] = "PowerPoint.Application.13";
            mPowerPointRegistryKeys[5] = "PowerPoint.Application.14";
            // The last slot is indexed through the constant so it tracks the array length; raising
            // the constant without adding names leaves null slots, and OpenSubKey throws on a null
            // name, which the catch below turns into a false result.
            mPowerPointRegistryKeys[NUM_POWERPOINT_REGISTRY_KEYS - 1] = "PowerPoint.Application.15";
        }
 
        #endregion
 
        #region Private Methods
 
        private bool IsPowerPointInstalled()
        {
            RegistryKey powerPointRegistryKey = null;
 
            try
            {
                // Stops at the first key that opens, so only that one handle is kept and closed
                // below.
                for (int i = 0; i < NUM_POWERPOINT_REGISTRY_KEYS; i++)
                {
                    powerPointRegistryKey = Registry.ClassesRoot.OpenSubKey(mPowerPointRegistryKeys[i], false);
 
                    if (powerPointRegistryKey != null)
                        break;
                }
 
                if (powerPointRegistryKey != null)
                {
                    powerPointRegistryKey.Close();
                    
                    System.Diagnostics.Debug.Print("PowerPoint Application installed");
                    return true;
                }
            }
            catch (Exception) { /*no PowerPoint Application Key*/ }
 
            // Reached when no key opened or when opening threw, for example for lack of registry
            // access.
            System.Diagnostics.Debug.Print("PowerPoint Application is not installed");
            return false;
        }
 
        private bool IsPowerPointViewerInstalled()
        {
            // Viewer presence rests only on the returned path being non-empty.
            if (RVPowerPointViewerRenderer.GetLatestPowerPointViewerPath() != String.Empty)
            {
                System.Diagnostics.Debug.Print("PowerPoint Viewer installed");
                return true;
            }
 
            System.Diagnostics.Debug.Print("PowerPoint Viewer is not installed");
            return false;
        }
 
        #endregion
 
        #region Private Event Handler Methods
 
        /// <summary>
        /// DO NOT CHANGE THE ARGUMENTS OF THIS FUNCTION TO AVOID DELAYS IN MOVING TO NEXT SLIDE
        /// </summary>
        /// <param name="e"></param>
       
        private void _powerPointRenderer_RenderedSlideChanged(SlideRenderedEventArgs e)
        {
            // Passes the renderer's arguments straight through without wrapping them.
            if (RenderedSlideChanged != null)
                    RenderedSlideChanged(e);
        }
 
        #endregion                                           
 
        #region API
 
        /// <summary>
        /// This method is to play the PowerPoint slide
        /// </summary>
        /// <param name="controller">The RVController</param>
        /// <param name="slide">The RVDisplaySlide to play</param>
        public void PlayPPSlide(RVController controller,IRVDisplaySlide slide)
        {
            try
            {
                if (PowerPointRenderer != null)
                {
                    // Casting to object forces a reference comparison; a slide from another
                    // presentation closes the old one before the new slide plays.
                    if (_powerPointPresentation != null && (object)_powerPointPresentation != (object)slide.Presentation)
                        PowerPointRenderer.CloseActivePowerPointPresentation();
 
                    PowerPointRenderer.PlayPPSlide(slide);
                    PowerPointRenderer.PlayPPSlide(slide);          // The slides that has just one ppt animation are not getting played at first time using Rendering engine
                    // Recorded only after both play calls succeed, so after an exception the field
                    // still names the earlier presentation.
                    _powerPointPresentation = slide.Presentation;
                }
            }
            catch
            {
                // Any failure while playing shows the error window and closes, which also discards
                // the renderer so the next play reselects one.
                RVUIServices.ShowPPTViewerErrorMessageWindow();
 
                CloseActivePowerPointPresentation();
            }
        }
 
        /// <summary>
        /// Closes the active powerpoint presentation.
        /// </summary>
        public void CloseActivePowerPointPresentation()
        {
            // The stored presentation is left unchanged, so the next play of a slide from another
            // presentation also calls close on the newly chosen renderer before playing.
            if (_powerPointRenderer != null)
            {
                _powerPointRenderer.RenderedSlideChanged -= _powerPointRenderer_RenderedSlideChanged;
                _powerPointRenderer.CloseActivePowerPointPresentation();
                // Clearing the field makes the next PowerPointRenderer access detect the
                // installation again and reattach both handlers.
                _powerPointRenderer = null;
            }
        }
 
        #endregion       
    }
}
