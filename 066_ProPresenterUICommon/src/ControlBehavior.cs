using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Moves a kind of control (<see cref="TargetType"/>) between its visual states as its
    /// properties change: attached to a control, it listens to the properties it names and
    /// updates the states.
    /// </summary>
    public abstract class ControlBehavior
    {
        protected internal abstract Type TargetType { get; }

        public void Attach(Control control)
        {
            OnAttach(control);
            UpdateState(control, false);
        }

        public void Detach(Control control)
        {
            OnDetach(control);
        }

        protected virtual void OnAttach(Control control)
        {
        }

        protected virtual void OnDetach(Control control)
        {
        }

        /// <summary>The common states every control has: disabled, under the pointer, or normal.</summary>
        protected virtual void UpdateState(Control control, bool useTransitions)
        {
            if (!control.IsEnabled)
                VisualStateManager.GoToState(control, "Disabled", useTransitions);
            else if (control.IsMouseOver)
                VisualStateManager.GoToState(control, "MouseOver", useTransitions);
            else
                VisualStateManager.GoToState(control, "Normal", useTransitions);
        }
    }

    /// <summary>
    /// Property-change subscriptions for <see cref="ControlBehavior"/>s.
    /// </summary>
    public static class VisualStateBehavior
    {
        public static void AddValueChanged(DependencyProperty property, Type targetType, object component, EventHandler handler)
        {
            System.ComponentModel.DependencyPropertyDescriptor.FromProperty(property, targetType).AddValueChanged(component, handler);
        }

        public static void RemoveValueChanged(DependencyProperty property, Type targetType, object component, EventHandler handler)
        {
            System.ComponentModel.DependencyPropertyDescriptor.FromProperty(property, targetType).RemoveValueChanged(component, handler);
        }
    }
}
