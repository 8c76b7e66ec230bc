using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Interop;

namespace Pro.UI.Controls;

/// <summary>
/// Hosts a native window made and destroyed by caller-supplied callbacks, which take the parent
/// handle and the created handle.
/// </summary>
public class RenderTarget : HwndHost
{
    public nint TargetHandle
    {
        get => _targetHandle;
    }
    
    private nint _targetHandle = nint.Zero; 

    /// <summary>The parent window handle this host was built in; zero until then.</summary>
    public nint HostHandle { get; private set; }

    /// <summary>Takes a view handle made outside, for a caller that creates the view itself.</summary>
    public void AssignTargetHandle(nint handle) => _targetHandle = handle;

    /// <summary>Gives up the held view handle and returns it, so the caller can destroy it.</summary>
    public nint ReleaseTargetHandle()
    {
        var handle = _targetHandle;
        _targetHandle = nint.Zero;
        return handle;
    }

    /// <summary>
    /// WPF content laid out behind the hosted view over the whole target, seen where the view draws
    /// nothing (e.g. a "no source" placeholder).
    /// </summary>
    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
        nameof(Content), typeof(UIElement), typeof(RenderTarget),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsArrange, OnContentChanged));

    public UIElement? Content
    {
        get => (UIElement?)GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var target = (RenderTarget)d;
        if (e.OldValue is UIElement oldContent)
        {
            target.RemoveVisualChild(oldContent);
            target.RemoveLogicalChild(oldContent);
        }
        if (e.NewValue is UIElement newContent)
        {
            target.AddLogicalChild(newContent);
            target.AddVisualChild(newContent);
        }
    }

    protected override int VisualChildrenCount => Content is null ? 0 : 1;

    protected override Visual GetVisualChild(int index) =>
        index == 0 && Content is { } content ? content : throw new ArgumentOutOfRangeException(nameof(index));

    protected override Size ArrangeOverride(Size finalSize)
    {
        Content?.Arrange(new Rect(finalSize));
        return base.ArrangeOverride(finalSize);
    }

    private readonly Func<nint, nint> _createWindow;
    private readonly Action<nint> _closeWindow;

    public RenderTarget(
        Func<nint, nint> createWindow,
        Action<nint> closeWindow)
    {
        _createWindow = createWindow;
        _closeWindow = closeWindow;
    }

    protected override HandleRef BuildWindowCore(HandleRef hwndParent)
    {
        HostHandle = hwndParent.Handle;
        _targetHandle = _createWindow(hwndParent.Handle);
        return new HandleRef(this, _targetHandle);
    }

    protected override void DestroyWindowCore(HandleRef hwnd)
    {
        // Resetting the handle after closing ensures the close callback runs at most once per
        // created window.
        if (_targetHandle != nint.Zero)
        {
            _closeWindow(_targetHandle);
            _targetHandle = nint.Zero;
        }
    }
}
