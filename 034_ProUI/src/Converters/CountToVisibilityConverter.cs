/*
 * EvaluateValue is true only for an int above CountTarget; any other value, including null, gives
 * false.
 */
namespace Pro.UI.Converters;

public class CountToVisibilityConverter : ValueToVisibilityConverter
{
    public int CountTarget
    {
        get;
        set;
    }
    
    protected override bool EvaluateValue(object? value, object? parameter)
    {
        if (value is int c)
        {
            return c > CountTarget;
        }
        return false;
    }
}
