/*
 * Keeps one controller per controller type for the whole process. Each controller is created on
 * first request under a lock, so concurrent first requests for a type get the same instance.
 */
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Controller.Enum;
using ProPresenter.BO.RenderingEngine.Controller.Interface;

namespace ProPresenter.BO.RenderingEngine.Controller
{
    /// <summary>
    /// Hands out the one controller of each kind, made on first request.
    /// </summary>
    internal static class RVControllerManager
    {
        private static readonly Dictionary<ControllerType, IRVController> _controllers = new Dictionary<ControllerType, IRVController>();

        public static IRVController GetController(ControllerType type)
        {
            lock (_controllers)
            {
                IRVController controller;
                if (!_controllers.TryGetValue(type, out controller))
                {
                    // Every type gets an RVController; the type only chooses which cached instance
                    // is returned.
                    controller = new RVController();
                    _controllers[type] = controller;
                }
                return controller;
            }
        }
    }
}
