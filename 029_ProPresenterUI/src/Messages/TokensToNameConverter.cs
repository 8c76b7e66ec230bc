/*
 * A WPF multi-value converter merges the Content of general tokens with that of timer tokens into
 * one sequence for message naming.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pro.DO.Token;
using ProPresenter.DO.Messages;


namespace ProPresenter.UI.Messages
{

    /// <summary>
    /// Returns a concatenation of string content based on the properties of the <see cref="ProPresenter.DO.Messages.Message"/> object
    /// </summary>
    public class TokensToNameConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter needs at least two values, with tokens first and timer tokens second,
            // and ignores any extras. It returns a lazy sequence with token contents before timer
            // contents, not a joined string, or null if a value has the wrong type.
            return (values.Length >= 2
                && values[0] is IEnumerable<TokenBase> tokens
                && values[1] is IEnumerable<TimerToken> timerTokens)
                ? tokens.Select(d => d.Content).Concat(timerTokens.Select(t => t.Content))
                : null;
        }
        
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

    }
}
