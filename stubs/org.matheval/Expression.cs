// Stand-in for org.matheval.Expression: evaluates arithmetic text (numbers, + - * /, parentheses)
// with System.Data's expression evaluator, numbers in invariant culture.
using System.Data;
using System.Globalization;

namespace org.matheval;

public class Expression(string formula)
{
    public T Eval<T>() =>
        (T)Convert.ChangeType(new DataTable().Compute(formula, null), typeof(T), CultureInfo.InvariantCulture);
}
