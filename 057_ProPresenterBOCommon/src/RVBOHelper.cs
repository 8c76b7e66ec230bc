using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Forms;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Helpers shared by the business objects: the UI thread, resources, screens and copying of
    /// settings objects.
    /// </summary>
    public static partial class RVBOHelper
    {
        /// <summary>
        /// Runs the action on the application's UI thread, at once when already there or when
        /// there is no application.
        /// </summary>
        public static void DispatchIfRequired(Action action)
        {
            var application = System.Windows.Application.Current;
            if (application == null || application.Dispatcher.CheckAccess())
                action();
            else
                application.Dispatcher.Invoke(action);
        }

        /// <summary>
        /// The pack URI of a resource file compiled into the assembly that holds the type.
        /// </summary>
        public static Uri GetResourcePath(Type typeInAssembly, string relativePath)
        {
            string assemblyName = typeInAssembly.Assembly.GetName().Name;
            return new Uri("pack://application:,,,/" + assemblyName + ";component/" + relativePath.TrimStart('/'), UriKind.Absolute);
        }

        /// <summary>
        /// The screens attached to the computer, in the system's order.
        /// </summary>
        public static List<VallaVelInfo> GetScreenInfo()
        {
            return Screen.AllScreens.Select(screen => new VallaVelInfo(screen)).ToList();
        }

        public static bool IsNullOrEmpty(Guid id)
        {
            return id == Guid.Empty;
        }

        public static bool IsNullOrEmpty(Guid? id)
        {
            return !id.HasValue || id.Value == Guid.Empty;
        }

        /// <summary>
        /// Copies the readable and writable public properties of source onto target (only those
        /// marked [DataMember] when dataMembersOnly is set), so a loaded settings object fills the
        /// instance everyone holds.
        /// </summary>
        public static void CopyProperties(object source, object target, bool dataMembersOnly)
        {
            if (source == null || target == null)
                return;

            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                    continue;
                if (dataMembersOnly && !property.IsDefined(typeof(DataMemberAttribute), true))
                    continue;

                PropertyInfo targetProperty = target.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo setter = targetProperty == null ? null : targetProperty.GetSetMethod(true);
                if (setter == null || !targetProperty.PropertyType.IsAssignableFrom(property.PropertyType))
                    continue;

                setter.Invoke(target, new[] { property.GetValue(source, null) });
            }
        }
    }
}
