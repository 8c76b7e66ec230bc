/*
 * Lets a command source, such as a button or menu item, point its CommandTarget at a control found
 * by a shared key rather than by its place in the tree. Controls publish themselves with the
 * Register attached property, and sources ask for a key with Assign. All state lives in three
 * static lists, so registration, lookup and waiting are shared across the whole process. An Assign
 * that arrives before the matching Register is parked and resolved when that key is registered,
 * and code can also wait for a key with WhenRegistered.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Pro.UI.Utility;

/// <summary>
/// 命令目标服务。
/// 用于在非父子关系的控件之间传递命令操作目标。
/// <para>
/// 例如：按钮（source）绑定了命令，但该按钮的操作需要绑定命令的目标是另一个控件（target）。
/// 此时将按钮的命令的目标的属性（Assign）绑定到期望传递的目标控件上（通过唯一Key），
/// 然后该目标控件指定属性（Register）上声明该Key（如果目标是绑定路径的控件则需要先等待它被注册），
/// 即可完成两者的绑定和联通。它们可以不属于同一个UI树。
/// </para>
/// <para>
/// 亦可以处理ContextMenu的PlacementTarget的目标指向问题——在.Loaded事件中读取ContextMenu.PlacementTarget并设置为指定控件的CommandTarget值即可。
/// 可以通过Assign附加属性设置ContextMenu的目标控件而不必在乎它是否进入VisualTree。
/// 附加属性：Default——会保证该菜单项的命令的操作目标被设置为它呼出时的控件。
/// </para>
/// </summary>
public static class CommandTargets
{
    #region 私有变量

    private const string Register = "Register";
    private const string Assign = "Assign";
    private const string Default = "Default";

    /// <summary>
    /// 已注册的命令目标
    /// </summary>
    private static readonly List<CommandTarget> _targets = [];
    /// <summary>
    /// 等待目标注册的命令源
    /// </summary>
    private static readonly List<(object Key, WeakReference<DependencyObject> Source)>
        _waitingSources = [];
    /// <summary>
    /// 已注册等待
    /// </summary>
    private static readonly List<RegistrationWait> _registrationWaits = [];

    #endregion

    #region 私有方法

    /// <summary>
    /// Runs when Register changes and also from OnRegisteredLoaded; d must implement IInputElement,
    /// or the cast below throws.
    /// </summary>
    private static void RegisterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A control holds at most one entry; a new value replaces it and null only removes it.
        _targets.RemoveAll(t => t.Target == d);
        if (e.NewValue is null)
            return;

        // Removing each handler before adding it keeps exactly one Loaded and one Unloaded
        // handler, however often Register is set.
        if (d is FrameworkElement element)
        {
            element.Unloaded -= OnRegisteredUnloaded;
            element.Unloaded += OnRegisteredUnloaded;
            element.Loaded -= OnRegisteredLoaded;
            element.Loaded += OnRegisteredLoaded;
        }

        var target = new CommandTarget(e.NewValue, (IInputElement)d);

        // The old entry of d was already removed above, so this only rejects a key held by a
        // different control, compared with the key's own Equals.
        if (_targets.Any(t => t.Key.Equals(e.NewValue)))
            throw new NotSupportedException("Target already registered");

        _targets.Add(target);

        // Sources that asked for this key before it existed now receive the target; entries whose
        // source has been collected are skipped here and dropped below.
        foreach ((var key, var source) in _waitingSources.ToArray())
        {
            if (Equals(key, e.NewValue)
                && source.TryGetTarget(out var obj))
                SetTarget(obj, target.Target);
        }
        _waitingSources.RemoveAll(s =>
            Equals(s.Key, e.NewValue) || !s.Source.TryGetTarget(out _));

        // 等待（Registered）
        foreach (var wait in _registrationWaits.Where(w => Equals(w.Key, e.NewValue))
            .ToArray())
        {
            // Each wait is removed before its callback runs, so it fires at most once; the ToArray
            // snapshot lets callbacks change the list safely during the loop.
            _registrationWaits.Remove(wait);
            wait.OnRegistered(target.Target);
        }
    }

    /// <summary>
    /// An unloaded control leaves the lookup, so another control can take its key; sources already
    /// pointed at it keep their CommandTarget.
    /// </summary>
    private static void OnRegisteredUnloaded(object sender, RoutedEventArgs e)
        => _targets.RemoveAll(t => t.Target == sender);

    /// <summary>
    /// A control with Register set is put back on reload unless it or another control already holds
    /// the key; passing the key as both old and new value reuses the change handler, which also
    /// serves sources waiting on that key.
    /// </summary>
    private static void OnRegisteredLoaded(object sender, RoutedEventArgs e)
    {
        if (sender is DependencyObject d
            && GetRegister(d) is { } key
            && !_targets.Any(t => t.Target == sender || t.Key.Equals(key)))
            RegisterPropertyChanged(d, new DependencyPropertyChangedEventArgs(RegisterProperty, key, key));
    }

    /// <summary>
    /// Waiting sources are held by weak reference, so they can be collected; dead entries and d's
    /// own earlier wait are dropped, so a source waits on at most one key.
    /// </summary>
    private static void AssignPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // 先清理掉已经不存在的源以及当前源的旧等待
        _waitingSources.RemoveAll(s =>
            !s.Source.TryGetTarget(out var obj) || obj == d);

        var target = FindTarget(e.NewValue);

        // 设置目标或等待
        SetTarget(d, target);
        // The target is written even when null, which clears any earlier target; a null key is not
        // parked, since FindTarget can never match it.
        if (target is null && e.NewValue is not null)
            _waitingSources.Add((e.NewValue, new(d)));
    }

    /// <summary>
    /// The dynamic call needs the runtime type of source to have a settable CommandTarget property,
    /// or it throws at run time.
    /// </summary>
    private static void SetTarget(DependencyObject source, IInputElement? target)
    {
        ((dynamic)source).CommandTarget = target;
        ReadCanExecuteAgain(source);
    }

    /// <summary>
    /// Only a true value on a MenuItem acts, and each such change adds another Loaded handler.
    /// </summary>
    private static void DefaultPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if ((bool)e.NewValue
            && d is MenuItem menuItem)
        menuItem.Loaded += (s, _) =>
        {
            // An item outside a ContextMenu is left alone; inside one, CommandTarget is bound to
            // PlacementTarget, so it follows whichever control opened the menu.
            if (menuItem.FindVisualParent<ContextMenu>(true) is not { } menu)
                return;

            ((FrameworkElement)menuItem).SetBinding(MenuItem.CommandTargetProperty,
                new Binding(nameof(ContextMenu.PlacementTarget)) { Source = menu });
            ReadCanExecuteAgain(menuItem);
        };
    }

    /// <summary>
    /// Command sources re-query CanExecute when their Command changes, so clearing and restoring it
    /// refreshes the enabled state for the new target; other types, or no command, are left as is.
    /// </summary>
    private static void ReadCanExecuteAgain(DependencyObject source)
    {
        DependencyProperty? command = source switch
        {
            MenuItem => MenuItem.CommandProperty,
            ButtonBase => ButtonBase.CommandProperty,
            _ => null
        };
        if (command is null) return;
        if (source.GetValue(command) is not { } oldValue) return;

        // SetCurrentValue keeps any existing binding on Command in place, which SetValue would
        // replace.
        source.SetCurrentValue(command, null);
        source.SetCurrentValue(command, oldValue);
    }

    #endregion

    #region 依赖属性

    /// <summary>
    /// The value is the key; any object with a matching Equals works, and null unregisters the
    /// control.
    /// </summary>
    public static readonly DependencyProperty RegisterProperty
        = DependencyProperty.RegisterAttached(nameof(Register), typeof(object),
            typeof(CommandTargets), new FrameworkPropertyMetadata(RegisterPropertyChanged));
    public static object GetRegister(DependencyObject d) => d.GetValue(RegisterProperty);
    public static void SetRegister(DependencyObject d, object value) => d.SetValue(RegisterProperty, value);

    /// <summary>
    /// The value is the key of the control this command source wants as its target.
    /// </summary>
    public static readonly DependencyProperty AssignProperty
        = DependencyProperty.RegisterAttached(nameof(Assign), typeof(object),
            typeof(CommandTargets), new FrameworkPropertyMetadata(AssignPropertyChanged));
    public static object GetAssign(DependencyObject d) => d.GetValue(AssignProperty);
    public static void SetAssign(DependencyObject d, object value) => d.SetValue(AssignProperty, value);

    public static readonly DependencyProperty DefaultProperty
        = DependencyProperty.RegisterAttached(nameof(Default), typeof(bool),
            typeof(CommandTargets), new FrameworkPropertyMetadata(DefaultPropertyChanged));
    public static object GetDefault(DependencyObject d) => d.GetValue(DefaultProperty);
    public static void SetDefault(DependencyObject d, object value) => d.SetValue(DefaultProperty, value);

    #endregion

    /// <summary>
    /// 寻找目标
    /// </summary>
    /// <param name="key">唯一Key</param>
    public static IInputElement? FindTarget(object key)
        => _targets.FirstOrDefault(t => t.Key.Equals(key))?.Target;

    /// <summary>
    /// 在目标Key上等待Register
    /// </summary>
    public static IDisposable WhenRegistered(object key, Action<IInputElement> onRegistered)
    {
        // A target that is already registered is served at once, synchronously, and no wait is
        // stored.
        if (FindTarget(key) is { } target)
        {
            onRegistered(target);
            // Done is never in the list, so disposing it does nothing.
            return RegistrationWait.Done;
        }

        // The callback fires once, on the next Register of an equal key; disposing the returned
        // wait before that cancels it.
        var wait = new RegistrationWait(key, onRegistered);
        _registrationWaits.Add(wait);
        return wait;
    }

    /// <summary>
    /// 表示已注册的命令目标
    /// </summary>
    private class CommandTarget(object key, IInputElement target)
    {
        /// <summary>
        /// 目标的Key
        /// </summary>
        public object Key { get; } = key;
        /// <summary>
        /// 目标控件
        /// </summary>
        public IInputElement Target { get; } = target;
    }
    /// <summary>
    /// 表示注册的等待。
    /// 注意必须自己进行清理
    /// </summary>
    private sealed class RegistrationWait(object key, Action<IInputElement> onRegistered) : IDisposable
    {
        /// <summary>
        /// 预先返回即为已发生的
        /// </summary>
        public static readonly IDisposable Done = new RegistrationWait(new(), _ => { });

        /// <summary>
        /// 目标的Key
        /// </summary>
        public object Key { get; } = key;
        /// <summary>
        /// 注册事件
        /// </summary>
        public Action<IInputElement> OnRegistered { get; } = onRegistered;

        /// <summary>
        /// Removal is by reference and does nothing if the wait has already fired.
        /// </summary>
        public void Dispose() => _registrationWaits.Remove(this);
    }
}
