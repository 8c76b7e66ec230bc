/*
 * Reaches three non-public methods of the Xceed CommonNumericUpDown<T> so callers can step a
 * spinner from its typed text. NumericUpDownHelper<T> looks up each method once per T by
 * reflection and binds it to an open-instance delegate. Its wrappers return false or null when a
 * lookup found nothing. The extension methods forward to those wrappers, and StepValue combines
 * them: parse the text, apply the step, coerce, then assign Value.
 */
using System;
using System.Reflection;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;

namespace Pro.UI.Controls;

/// <summary>
/// Static state is kept per closed T, so each numeric type does its own lookups.
/// </summary>
internal static class NumericUpDownHelper<T>
    where T : struct, IFormattable, IComparable<T>
{
    /// <summary>
    /// In an open-instance delegate the instance comes first, then the method's own arguments, so
    /// one delegate serves every control.
    /// </summary>
    private delegate bool HandleNullSpinDelegate(CommonNumericUpDown<T> instance);

    private static readonly HandleNullSpinDelegate? _handleNullSpin;

    private delegate T? CoerceValueMinMaxDelegate(CommonNumericUpDown<T> instance, T value);

    private static readonly CoerceValueMinMaxDelegate? _coerceValueMinMax;

    private delegate T? ConvertTextToValueDelegate(CommonNumericUpDown<T> instance, string text);

    private static readonly ConvertTextToValueDelegate? _convertTextToValue;

    static NumericUpDownHelper()
    {
        MethodInfo? fieldInfo;

        // CreateDelegate throws if the found method's signature does not match the delegate type.
        fieldInfo = typeof(CommonNumericUpDown<T>).GetMethod("HandleNullSpin", BindingFlags.Instance | BindingFlags.NonPublic);
        if (fieldInfo != null)
        {
            _handleNullSpin = (HandleNullSpinDelegate)Delegate.CreateDelegate(typeof(HandleNullSpinDelegate), fieldInfo);
        }

        fieldInfo = typeof(CommonNumericUpDown<T>).GetMethod("CoerceValueMinMax", BindingFlags.Instance | BindingFlags.NonPublic);
        if (fieldInfo != null)
        {
            _coerceValueMinMax = (CoerceValueMinMaxDelegate)Delegate.CreateDelegate(typeof(CoerceValueMinMaxDelegate), fieldInfo);
        }

        fieldInfo = typeof(CommonNumericUpDown<T>).GetMethod("ConvertTextToValue", BindingFlags.Instance | BindingFlags.NonPublic);
        if (fieldInfo != null)
        {
            _convertTextToValue = (ConvertTextToValueDelegate)Delegate.CreateDelegate(typeof(ConvertTextToValueDelegate), fieldInfo);
        }
    }

    public static bool HandleNullSpin(CommonNumericUpDown<T> instance)
    {
        return _handleNullSpin?.Invoke(instance) ?? false;
    }

    public static T? CoerceValueMinMax(CommonNumericUpDown<T> instance, T value)
    {
        return _coerceValueMinMax?.Invoke(instance, value);
    }

    public static T? ConvertTextToValue(CommonNumericUpDown<T> instance, string text)
    {
        return _convertTextToValue?.Invoke(instance, text);
    }
}

internal static class CommonNumericUpDownExtensions
{
    public static bool HandleNullSpin<T>(this CommonNumericUpDown<T> instance)
        where T : struct, IFormattable, IComparable<T>
    {
        return NumericUpDownHelper<T>.HandleNullSpin(instance);
    }

    public static T? CoerceValueMinMax<T>(this CommonNumericUpDown<T> instance, T value)
        where T : struct, IFormattable, IComparable<T>
    {
        return NumericUpDownHelper<T>.CoerceValueMinMax(instance, value);
    }

    public static bool TryConvertText<T>(this CommonNumericUpDown<T> instance, string text, out T value)
        where T : struct, IFormattable, IComparable<T>
    {
        // value stays default on any failure, including exceptions thrown while converting, which
        // are reported as false.
        value = default;
        try
        {
            T? cValue = NumericUpDownHelper<T>.ConvertTextToValue(instance, text);
            if (cValue != null)
            {
                value = (T)cValue;
            }
            return cValue != null;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static void StepValue<T>(this CommonNumericUpDown<T> instance, string text,
        Action baseAction, Func<T, T> stepValue)
        where T : struct, IFormattable, IComparable<T>
    {
        // Without Enter-key updating, this defers to the caller's normal spin.
        if (!instance.UpdateValueOnEnterKey)
        {
            baseAction();
            return;
        }

        // Stepping starts from the passed text, not from Value: text "5" with v => v + 1 gives 6,
        // which then goes through CoerceValueMinMax. A spin already handled for null, or text that
        // cannot be parsed, leaves Value untouched.
        if (!instance.HandleNullSpin() && instance.TryConvertText(text, out T value))
        {
            instance.Value = instance.CoerceValueMinMax(stepValue(value));
        }
    }
}
