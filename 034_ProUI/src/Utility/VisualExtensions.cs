using System;
using System.Reflection;
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Utility
{
    public static class VisualExtensions
    {
        /// <summary>
        /// The delegates are bound once, when the class is initialised, to UIElement's non-public
        /// static methods found by name. If a method with that name is missing, the field stays
        /// null.
        /// </summary>
        private static readonly Action<Visual> DoPropagateSuspendLayout = CreateStaticDelegate<Action<Visual>>(nameof(PropagateSuspendLayout));

        private static readonly Action<Visual, Visual> DoPropagateResumeLayout = CreateStaticDelegate<Action<Visual, Visual>>(nameof(PropagateResumeLayout));

        /// <summary>
        /// Delegate creation throws if the signature of the method found does not match T.
        /// </summary>
        private static T CreateStaticDelegate<T>(string methodName)
            where T : Delegate
        {
            MethodInfo mi = typeof(UIElement).GetMethod(methodName, BindingFlags.Static | BindingFlags.NonPublic);

            return mi == null ? (T)(object)null : (T)Delegate.CreateDelegate(typeof(T), mi);
        }

        /// <summary>
        /// Propagates a <c>SuspendLayout()</c> call to all the descendant <paramref name="visual"/>'s of a given visual.
        /// <remarks>
        /// <para>This method simply works by passing the current <paramref name="visual"></paramref> to the
        /// internally implemented (private) <c>PropagateSuspendLayout()</c> method of <see cref="UIElement"/> from
        /// within a delegate bound to <see cref="DoPropagateSuspendLayout"/>.</para>
        /// <para>Will destabilize your system in ways you can only imagine!</para>
        /// </remarks>
        /// </summary>
        public static void PropagateSuspendLayout(this Visual visual)
        {
            // When the method could not be bound, the call does nothing.
            DoPropagateSuspendLayout?.Invoke(visual);
        }

        /// <summary>
        /// Propagates a <c>ResumeLayout()</c> call to all the descendant <paramref name="visual"/>'s of a given visual.
        /// <remarks>
        /// <para>This method simply works by passing the <paramref name="parent"/> <see cref="Visual"/> and the <paramref name="visual"/>
        /// to the internally implemented (private) <c>PropagateResumeLayout()</c> method of <see cref="UIElement"/> from
        /// within a delegate bound to <see cref="DoPropagateResumeLayout"/>.</para>
        /// <para>Will destabilize your system in ways you can only imagine!</para>
        /// </remarks>
        /// </summary>
        public static void PropagateResumeLayout(this Visual visual, Visual parent)
        {
            // The arguments are passed as parent first and then visual, which reverses the order
            // of this method's own parameters.
            DoPropagateResumeLayout?.Invoke(parent, visual);
        }
    }
}
