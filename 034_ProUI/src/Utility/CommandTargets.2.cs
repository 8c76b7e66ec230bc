/*
 * Lets a command source, such as a button or menu item, be pointed at a command target element by
 * a shared key instead of a direct reference. An element that sets Register is stored with its key
 * in a static list while it is loaded. A source that sets Assign gets the matching element as its
 * CommandTarget, or waits in a weakly referenced queue until that key is registered or its element
 * loads again. Default binds a context-menu item's CommandTarget to the menu's PlacementTarget.
 * After each target change the source's Command is reset so that CanExecute is asked again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Utility
{
    public static class CommandTargets
    {
        private const string Register = "Register";
        private const string Assign = "Assign";
        private const string Default = "Default";
        
        /// <summary>
        /// Holds at most one entry per key: RegisterPropertyChanged throws on a duplicate and
        /// TargetLoaded skips one. The list is static and shared by every element in the process.
        /// </summary>
        private static readonly List<CommandTarget> _targets = new();
        /// <summary>
        /// Sources whose key had no target yet. The weak reference leaves a waiting source free to
        /// be collected, and dead entries are pruned whenever the list is rewritten.
        /// </summary>
        private static readonly List<(object Key, WeakReference<DependencyObject> Source)> _waitingSources = new();
        
        // 依赖属性定义
        public static readonly DependencyProperty RegisterProperty = 
            DependencyProperty.RegisterAttached(Register, typeof(object), typeof(CommandTargets),
                new FrameworkPropertyMetadata(RegisterPropertyChanged));
                
        public static readonly DependencyProperty AssignProperty =
            DependencyProperty.RegisterAttached(Assign, typeof(object), typeof(CommandTargets),
                new FrameworkPropertyMetadata(AssignPropertyChanged));
                
        public static readonly DependencyProperty DefaultProperty =
            DependencyProperty.RegisterAttached(Default, typeof(bool), typeof(CommandTargets),
                new FrameworkPropertyMetadata(DefaultPropertyChanged));
        
        private class CommandTarget
        {
            public object Key { get; }
            public IInputElement Target { get; }
            
            public CommandTarget(object key, IInputElement target)
            {
                Key = key;
                Target = target;
            }
        }
        
        private static void RegisterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Dropping the element's old entry and handlers first means a new key replaces the old
            // one. Removing the handlers before adding them keeps the element from being
            // subscribed twice.
            _targets.RemoveAll(t => t.Target == d);
            if (d is FrameworkElement fe) {
                fe.Unloaded -= TargetUnloaded;
                fe.Loaded -= TargetLoaded;
            }
            // A null key only unregisters the element.
            if (e.NewValue == null) {
                return;
            }
            if (d is FrameworkElement element) {
                element.Unloaded += TargetUnloaded;
                element.Loaded += TargetLoaded;
            }
            var ct = new CommandTarget(e.NewValue, (IInputElement)d);
            // A second element asking for a key that is already in use is rejected, with the
            // stored key's Equals deciding the match.
            if (_targets.Any(t => t.Key.Equals(e.NewValue))) {
                throw new NotSupportedException("Target already registered");
            }
            _targets.Add(ct);
            
            // Every live source waiting for this key receives the new target. The following
            // RemoveAll then drops those entries together with any collected ones.
            foreach (var source in _waitingSources.ToArray()) {
                if (Equals(source.Key, e.NewValue) && source.Source.TryGetTarget(out var sourceElement)) {
                    SetTarget(sourceElement, ct.Target);
                }
            }
            _waitingSources.RemoveAll(s => Equals(s.Key, e.NewValue) || !s.Source.TryGetTarget(out _));
        }
        
        private static void TargetUnloaded(object sender, RoutedEventArgs e)
        {
            // Unloading frees the key but leaves the Register value on the element, so
            // TargetLoaded can restore the entry when the element loads again.
            _targets.RemoveAll(t => t.Target == sender);
        }
        
        private static void TargetLoaded(object sender, RoutedEventArgs e)
        {
            var key = GetRegister((DependencyObject)sender);
            // Skips the element if it is still listed, or if another element took the key while it
            // was unloaded.
            if (key == null || _targets.Any(t => t.Target == sender || t.Key.Equals(key))) {
                return;
            }
            var target = (IInputElement)sender;
            _targets.Add(new CommandTarget(key, target));
            foreach (var source in _waitingSources.ToArray()) {
                if (Equals(source.Key, key) && source.Source.TryGetTarget(out var sourceElement)) {
                    SetTarget(sourceElement, target);
                }
            }
            _waitingSources.RemoveAll(s => Equals(s.Key, key) || !s.Source.TryGetTarget(out _));
        }
        
        private static void AssignPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Each source keeps at most one waiting entry, so its previous entry is removed here
            // along with any collected ones.
            _waitingSources.RemoveAll(s => !s.Source.TryGetTarget(out var source) || source == d);
            // A null key finds nothing, because stored keys never equal null. SetTarget then
            // clears CommandTarget, and nothing is queued.
            var target = FindTarget(e.NewValue);
            SetTarget(d, target);
            if (target == null && e.NewValue != null) {
                _waitingSources.Add((e.NewValue, new WeakReference<DependencyObject>(d)));
            }
        }
        
        private static void SetTarget(DependencyObject source, IInputElement target)
        {
            // dynamic accepts any source type with a public settable CommandTarget. A type without
            // one fails at run time with a binder exception.
            dynamic s = source;
            s.CommandTarget = target;
            ReadCanExecuteAgain(source);
        }
        
        private static void DefaultPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue && d is MenuItem menu) {
                // The handler runs on every Loaded of the item, since a menu item inside a
                // ContextMenu is loaded each time the menu opens.
                menu.Loaded += (s, _) => {
                    var parent = menu.FindVisualParent<ContextMenu>(true);
                    if (parent != null) {
                        // Binding to PlacementTarget makes the target follow whichever element
                        // opened the menu.
                        menu.SetBinding(MenuItem.CommandTargetProperty, new Binding {
                            Source = parent,
                            Path = new PropertyPath("PlacementTarget")
                        });
                        ReadCanExecuteAgain(menu);
                    }
                };
            }
        }
        
        private static void ReadCanExecuteAgain(DependencyObject source)
        {
            // Only MenuItem and ButtonBase get the refresh. Other sources keep their Command
            // untouched.
            var commandProperty = source switch
            {
                MenuItem => MenuItem.CommandProperty,
                ButtonBase => ButtonBase.CommandProperty,
                _ => default(DependencyProperty)
            };
            
            if (commandProperty != null && source.GetValue(commandProperty) is { } oldValue) {
                // Clearing Command and setting it back makes the control hook the command again
                // and re-query CanExecute against the new target. SetCurrentValue leaves any
                // binding on Command in place.
                source.SetCurrentValue(commandProperty, null);
                source.SetCurrentValue(commandProperty, oldValue);
            }
        }
        
        // 公共属性访问器
        public static object GetRegister(DependencyObject d) => d.GetValue(RegisterProperty);
        public static void SetRegister(DependencyObject d, object value) => d.SetValue(RegisterProperty, value);
        
        public static object GetAssign(DependencyObject d) => d.GetValue(AssignProperty);
        public static void SetAssign(DependencyObject d, object value) => d.SetValue(AssignProperty, value);
        
        public static object GetDefault(DependencyObject d) => d.GetValue(DefaultProperty);
        public static void SetDefault(DependencyObject d, object value) => d.SetValue(DefaultProperty, value);
        
        /// <summary>
        /// Returns null when the key is null or no loaded element has registered it.
        /// </summary>
        public static IInputElement? FindTarget(object key)
        {
            return _targets.FirstOrDefault(t => t.Key.Equals(key))?.Target;
        }
    }
}
