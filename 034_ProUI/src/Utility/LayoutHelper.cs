using System;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Mathematics;
using Pro.Common.Reflection;

namespace Pro.UI.Utility
{
    /// <summary>
    ///     Supplies helper methods related to layout (meausure/arrange) of a <see cref="UIElement"/> instance.
    /// </summary>
    public static class LayoutHelper
    {
        /// <summary>
        /// Names of non-public members looked up by reflection; if a framework update renames them,
        /// the lookups return null and the matching steps are skipped.
        /// </summary>
        private const string LayoutContextFromMethodName = "From";
        private const string LayoutContextEnterMeasureMethodName = "EnterMeasure";
        private const string LayoutContextExitMeasureMethodName = "ExitMeasure";
        private const string LayoutContextEnterArrangeMethodName = "EnterArrange";
        private const string LayoutContextExitArrangeMethodName = "ExitArrange";
        private const string LayoutQueueRemoveMethodName = "Remove";
        private static readonly Func<UIElement, Size, Size> DoMeasureCore;
        private static readonly FieldInfo DesiredSizeField;
        private static readonly FieldInfo MeasureRequestField;
        private static readonly FieldInfo PreviousAvailableSizeField;
        private static readonly PropertyGetter NeverMeasuredPropertyGetter;
        private static readonly PropertySetter MeasureDirtyPropertySetter;
        private static readonly PropertySetter MeasureInProgressPropertySetter;
        private static readonly Action<UIElement, Rect> DoArrangeCore;
        private static readonly FieldInfo FinalRectField;
        private static readonly FieldInfo ArrangeRequestField;
        private static readonly PropertyGetter NeverArrangedPropertyGetter;
        private static readonly PropertySetter ArrangeDirtyPropertySetter;
        private static readonly PropertySetter ArrangeInProgressPropertySetter;
        private static readonly PropertyGetter RenderingInvalidatedPropertyGetter;
        private static readonly PropertySetter RenderingInvalidatedPropertySetter;
        private static readonly Action<UIElement, Size> DoEnsureClip;
        private static readonly Func<UIElement, Size, Size, bool> DoMarkSizeChanged;
        private static readonly Func<UIElement, DrawingContext> DoRenderOpen;
        private static readonly Action<UIElement, DrawingContext> DoOnRender;
        private static readonly Action<UIElement> DoUpdatePixelSnappingGuidelines;
        /// <summary>
        /// The layout manager type is internal to the WPF assembly, so it is found by its full
        /// name.
        /// </summary>
        private const string CLMTypeName = "System.Windows.ContextLayoutManager";
        private const string CLMMeasureQueuePropertyName = "MeasureQueue";
        private const string CLMArrangeQueuePropertyName = "ArrangeQueue";
        /// <summary>
        /// These stay null when the layout manager type or one of its members is not found; every
        /// use goes through a null-conditional call.
        /// </summary>
        private static readonly Func<Dispatcher, object>? DoCLMFrom;
        private static readonly Action<object>? DoCLMEnterMeasure;
        private static readonly Action<object>? DoCLMExitMeasure;
        private static readonly Action<object>? DoCLMEnterArrange;
        private static readonly Action<object>? DoCLMExitArrange;
        private static readonly PropertyGetter? CLMMeasureQueuePropertyGetter;
        private static readonly PropertyGetter? CLMArrangeQueuePropertyGetter;
        private const string LQTypeName = "LayoutQueue";
        private static Action<object, UIElement>? DoLQRemove;

        /// <summary>
        /// Resolves all non-public members once; the UIElement members are null-forgiven, but every
        /// call site still uses a null-conditional call, so a missing member skips that step
        /// instead of throwing.
        /// </summary>
        static LayoutHelper()
        {
            DoMeasureCore = CreateDelegate<Func<UIElement, Size, Size>>("MeasureCore")!;
            DesiredSizeField = GetField("_desiredSize")!;
            MeasureRequestField = GetField("MeasureRequest")!;
            PreviousAvailableSizeField = GetField("_previousAvailableSize")!;
            NeverMeasuredPropertyGetter = PropertyGetterCache.GetGetter<UIElement>("NeverMeasured")!;
            MeasureDirtyPropertySetter = PropertySetterCache.GetSetter<UIElement>("MeasureDirty")!;
            MeasureInProgressPropertySetter = PropertySetterCache.GetSetter<UIElement>("MeasureInProgress")!;
            DoArrangeCore = CreateDelegate<Action<UIElement, Rect>>("ArrangeCore")!;
            FinalRectField = GetField("_finalRect")!;
            ArrangeRequestField = GetField("ArrangeRequest")!;
            NeverArrangedPropertyGetter = PropertyGetterCache.GetGetter<UIElement>("NeverArranged")!;
            ArrangeDirtyPropertySetter = PropertySetterCache.GetSetter<UIElement>("ArrangeDirty")!;
            ArrangeInProgressPropertySetter = PropertySetterCache.GetSetter<UIElement>("ArrangeInProgress")!;
            RenderingInvalidatedPropertyGetter = PropertyGetterCache.GetGetter<UIElement>("RenderingInvalidated")!;
            RenderingInvalidatedPropertySetter = PropertySetterCache.GetSetter<UIElement>("RenderingInvalidated")!;
            DoEnsureClip = CreateDelegate<Action<UIElement, Size>>("ensureClip")!;
            DoMarkSizeChanged = CreateDelegate<Func<UIElement, Size, Size, bool>>("markForSizeChangedIfNeeded")!;
            DoRenderOpen = CreateDelegate<Func<UIElement, DrawingContext>>("RenderOpen")!;
            DoOnRender = CreateDelegate<Action<UIElement, DrawingContext>>("OnRender")!;
            DoUpdatePixelSnappingGuidelines = CreateDelegate<Action<UIElement>>("updatePixelSnappingGuidelines")!;

            Assembly assembly = typeof(UIElement).Assembly;
            // Without the layout manager type none of the queue or context delegates can be built,
            // so they all stay null.
            if (assembly.GetType(CLMTypeName) is not { } clmType)
            {
                // WPF changed
                return;
            }
            // The instance methods take the internal type as their target, so an open delegate
            // over it is built and then wrapped to accept object.
            Type clmDelegateType = typeof(Action<>).MakeGenericType(clmType);
            MethodInfo? clmWrapperMethod = typeof(LayoutHelper)
                .GetMethod(nameof(DelegateWrapper), BindingFlags.Static | BindingFlags.NonPublic)?
                .MakeGenericMethod(clmType);
            // From is static, so it binds directly to a delegate from Dispatcher to object without
            // a wrapper.
            if (clmType.GetMethod(LayoutContextFromMethodName, BindingFlags.NonPublic | BindingFlags.Static) is { } clmFromMethod)
            {
                DoCLMFrom = (Func<Dispatcher, object>)Delegate.CreateDelegate(typeof(Func<Dispatcher, object>), clmFromMethod);
            }
            if (clmType.GetMethod(LayoutContextEnterMeasureMethodName, BindingFlags.NonPublic | BindingFlags.Instance) is { } clmEnterMeasureMethod)
            {
                DoCLMEnterMeasure = (Action<object>?)clmWrapperMethod?.Invoke(null, new[] { Delegate.CreateDelegate(clmDelegateType, clmEnterMeasureMethod) });
            }
            if (clmType.GetMethod(LayoutContextExitMeasureMethodName, BindingFlags.NonPublic | BindingFlags.Instance) is { } clmExitMeasureMethod)
            {
                DoCLMExitMeasure = (Action<object>?)clmWrapperMethod?.Invoke(null, new[] { Delegate.CreateDelegate(clmDelegateType, clmExitMeasureMethod) });
            }
            if (clmType.GetMethod(LayoutContextEnterArrangeMethodName, BindingFlags.NonPublic | BindingFlags.Instance) is { } clmEnterArrangeMethod)
            {
                DoCLMEnterArrange = (Action<object>?)clmWrapperMethod?.Invoke(null, new[] { Delegate.CreateDelegate(clmDelegateType, clmEnterArrangeMethod) });
            }
            if (clmType.GetMethod(LayoutContextExitArrangeMethodName, BindingFlags.NonPublic | BindingFlags.Instance) is { } clmExitArrangeMethod)
            {
                DoCLMExitArrange = (Action<object>?)clmWrapperMethod?.Invoke(null, new[] { Delegate.CreateDelegate(clmDelegateType, clmExitArrangeMethod) });
            }
            // Both queue getters are read from the same layout manager instance that From returns.
            CLMMeasureQueuePropertyGetter = PropertyGetterCache.GetGetter(clmType, CLMMeasureQueuePropertyName)!;
            CLMArrangeQueuePropertyGetter = PropertyGetterCache.GetGetter(clmType, CLMArrangeQueuePropertyName)!;

            // The nested queue type is needed only for Remove; if it is absent, queue removal is
            // skipped and everything else still works.
            Type? lqType = clmType.GetNestedType(LQTypeName, BindingFlags.NonPublic);
            if (lqType is null)
            {
                return;
            }
            // Remove is an instance method of the nested type, so an open delegate is built over
            // it and wrapped so the queue can be passed as object.
            Type lqDelegateType = typeof(Action<,>).MakeGenericType(lqType, typeof(UIElement));
            MethodInfo? lqWrapperMethod = typeof(LayoutHelper)
                .GetMethod(nameof(DelegateWrapperArg), BindingFlags.Static | BindingFlags.NonPublic)?
                .MakeGenericMethod(lqType, typeof(UIElement));
            if (lqType.GetMethod(LayoutQueueRemoveMethodName, BindingFlags.NonPublic | BindingFlags.Instance) is { } lqRemoveMethod)
            {
                DoLQRemove = (Action<object, UIElement>?)lqWrapperMethod?.Invoke(null, new[] { Delegate.CreateDelegate(lqDelegateType, lqRemoveMethod) });
            }
        }

        /// <summary>
        /// Builds an open-instance delegate whose first argument is the UIElement; returns null if
        /// the method is not found.
        /// </summary>
        private static T? CreateDelegate<T>(string methodName) where T : Delegate
        {
            if (typeof(UIElement).GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance) is not { } methodInfo)
            {
                // WPF changed.
                return default;
            }
            // Throws if the found method's signature does not match T.
            return (T)Delegate.CreateDelegate(typeof(T), methodInfo);
        }

        private static FieldInfo? GetField(string name)
            => typeof(UIElement).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Adapts a delegate typed to an internal type so callers can pass that instance as object;
        /// the cast throws for any other type.
        /// </summary>
        private static Action<object> DelegateWrapper<T>(Action<T> del) => (i) => del((T)i);

        private static Action<object, V> DelegateWrapperArg<T, V>(Action<T, V> del) => (i, p) => del((T)i, p);

        /// <summary>
        ///     Forces a <see cref="UIElement"/> to recalculate its size for a given available size, using the WPF "Measure" layout system.
        /// </summary>
        /// <remarks>
        ///     This method overrides API decisions made to decrease the occurrences of unechecessary renderings by WPF, allowing more
        ///     fine tuning measurements happening during loading of a control, for example. Because of that, it should be used with care.
        /// </remarks>
        /// <param name="element">This element to force measure.</param>
        /// <param name="availableSize">The drawable area available inside of the parent.</param>
        /// <param name="ignoreDirtyFlag">Whether to bypass the check of a dirty flag, ignoring if a measure was request BEFORE this call or not.</param>
        public static void ForceMeasure(this UIElement element, Vector2<double> availableSize, bool ignoreDirtyFlag = false)
        {
            // The getter returns object, so the pattern match treats null or a non-bool result as
            // already measured.
            object? isNeverMeasuredValue = NeverMeasuredPropertyGetter?.Invoke(element);
            if (isNeverMeasuredValue is bool isNeverMeasured && isNeverMeasured)
            {
                // There are certain subscrptions and events that are not thrown unless measure is called at least 1 time, 
                // so calling this just for this case, allows forceful recalculations later.
                element.Measure(availableSize);
                return;
            }

            // Blocks dispatcher processing for the whole scope so the queued layout pass cannot
            // run in the middle of this manual measure.
            using var _ = element.Dispatcher.DisableProcessing();
            // Without a layout context the enter and exit calls cannot be paired, so nothing else
            // is done.
            if (DoCLMFrom?.Invoke(element.Dispatcher) is not { } layoutContext)
            {
                return;
            }
            // A pending measure request means the element is still queued; it is removed so the
            // queued pass does not measure it again.
            if (MeasureRequestField?.GetValue(element) is not null)
            {
                if (CLMMeasureQueuePropertyGetter?.Invoke(layoutContext) is { } measureQueue)
                {
                    DoLQRemove?.Invoke(measureQueue, element);
                }
            }
            // Note: If there is a request for measure and Dispatcher is suspended - previous call will have no effect, 
            // layout queue won't be cleared.
            if (!ignoreDirtyFlag && element.IsMeasureValid
                && PreviousAvailableSizeField?.GetValue(element) is Size previousSize
                && (Vector2<double>)previousSize == availableSize)
            {
                // We dont' want to trigger measure if:
                // 1. Measure is not required now AND
                // 2. Available size didn't change.
                return;
            }
            // MeasureInProgress is set before MeasureCore so reentrant layout code sees the
            // element as being measured.
            MeasureInProgressPropertySetter?.Invoke(element, true);
            element.InvalidateArrange();
            // We want to store MeasureInProgress flag and push LayoutContext, 
            // because MeasureCore may synchronously re-asume control if all
            // children are measured.
            DoCLMEnterMeasure?.Invoke(layoutContext);

            // The core is called directly, which bypasses the validity and size checks of the
            // public Measure call.
            Size? measureResult = DoMeasureCore?.Invoke(element, availableSize);
            // The available size is saved so a later call with the same size and valid measure
            // returns early.
            PreviousAvailableSizeField?.SetValue(element, (Size)availableSize);
            // Store last results. 
            DesiredSizeField?.SetValue(element, measureResult);
            // Reset MeasureInProgress and MeasureDirty flags (in this order).
            MeasureDirtyPropertySetter?.Invoke(element, false);
            MeasureInProgressPropertySetter?.Invoke(element, false);
            // Pop LayoutContext.
            DoCLMExitMeasure?.Invoke(layoutContext);
        }

        /// <summary>
        ///     Forces a <see cref="UIElement"/> to change its size according to a final rectangle relative to its parent, using the WPF "Arrange" layout system.
        /// </summary>
        /// <remarks>
        ///     This method overrides API decisions made to decrease the occurrences of unechecessary renderings by WPF, allowing more
        ///     fine tuning measurements happening during loading of a control, for example. Because of that, it should be used with care.
        /// </remarks>
        /// <param name="element">This element to force arrange.</param>
        /// <param name="finalRect">The relative rectangle inside the parent to arrange.</param>
        /// <param name="ignoreDirtyFlag">Whether to bypass the check of a dirty flag, ignoring if a arrange was request BEFORE this call or not.</param>
        /// <param name="forceRender">Whether to force render the element, or only when its size changed.</param>
        public static void ForceArrange(this UIElement element, Rect<double> finalRect, bool ignoreDirtyFlag = false, bool forceRender = false)
        {
            // The getter returns object, so null or a non-bool result counts as already arranged.
            object? isNeverArrangedValue = NeverArrangedPropertyGetter?.Invoke(element);
            if (isNeverArrangedValue is bool isNeverArranged && isNeverArranged)
            {
                // There are certain subscrptions and events that are not thrown unless arrange is called at least 1 time, 
                // so calling this just for this case, allows forceful recalculations later.
                element.Arrange(finalRect);
                return;
            }

            // Dispatcher processing stays disabled until the end of the method, including the
            // render block.
            using var _ = element.Dispatcher.DisableProcessing();
            if (DoCLMFrom?.Invoke(element.Dispatcher) is not { } layoutContext)
            {
                return;
            }
            // A pending arrange request is removed from the queue so the element is not arranged a
            // second time.
            if (ArrangeRequestField?.GetValue(element) is not null)
            {
                if (CLMArrangeQueuePropertyGetter?.Invoke(layoutContext) is { } arrangeQueue)
                {
                    DoLQRemove?.Invoke(arrangeQueue, element);
                }
            }
            // Note: If there is a request for arrange and Dispatcher is suspended - previous call will have no effect, 
            // layout queue won't be cleared.
            if (!ignoreDirtyFlag && element.IsArrangeValid
                && FinalRectField?.GetValue(element) is Rect previousRect
                && (Rect<double>)previousRect == finalRect)
            {
                // Returns early when arrange is valid and the rectangle is unchanged, for example
                // the same 0,0,100,50 as last time.
                return;
            }
            ArrangeInProgressPropertySetter?.Invoke(element, true);
            // The render size is captured before ArrangeCore changes it, so size-changed detection
            // compares old and new sizes.
            Size oldSize = element.RenderSize;
            DoCLMEnterArrange?.Invoke(layoutContext);

            // Do the core work.
            DoArrangeCore?.Invoke(element, finalRect);
            // The clip is recomputed for the new size before size-changed handling runs.
            DoEnsureClip?.Invoke(element, finalRect.Size);
            bool sizeChanged = DoMarkSizeChanged?.Invoke(element, oldSize, element.RenderSize) ?? false;

            // The final rectangle is stored so the unchanged-rectangle check works on the next
            // call.
            FinalRectField?.SetValue(element, (Rect)finalRect);
            ArrangeDirtyPropertySetter?.Invoke(element, false);
            ArrangeInProgressPropertySetter?.Invoke(element, false);
            DoCLMExitArrange?.Invoke(layoutContext);

            // Rendering runs when forced, when the size changed, or when rendering was already
            // marked invalid.
            if (forceRender || sizeChanged || ((RenderingInvalidatedPropertyGetter?.Invoke(element) is bool isInvalidated) && isInvalidated))
            {
                // When a control is measured for the first time, the rendering is invalidated, 
                // this methods will trigger the render operation of a control, needed by
                // WPF "Arrange" in the sense of creating a rectangle for the final size.
                if (DoRenderOpen?.Invoke(element) is not { } dc)
                {
                    // With no drawing context there is nothing to render, and the invalidated flag
                    // stays set.
                    return;
                }
                DoOnRender?.Invoke(element, dc);
                // Closing the context commits the drawing; the invalidated flag is cleared only
                // after that.
                dc.Close();
                RenderingInvalidatedPropertySetter?.Invoke(element, false);
                DoUpdatePixelSnappingGuidelines?.Invoke(element);
            }
        }
    }
}
