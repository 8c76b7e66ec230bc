/*
 * Formats an analytics event name and its key/value properties as text and appends it to an
 * analytics console, posting the work to a WPF dispatcher so the console is only touched from that
 * dispatcher's thread.
 */
namespace ProPresenter.DO.Analytics
{
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Threading;

    public class ConsoleCallbackHandler : IAnalyticsCallbackHandler
    {
        private readonly IAnalyticsConsole _console;
        private readonly Dispatcher _dispatcher;

        public ConsoleCallbackHandler(IAnalyticsConsole console, Dispatcher dispatcher = null)
        {
            _console = console;
            // Without an explicit dispatcher, the constructing thread's dispatcher is used, so
            // appends run on whichever thread built the handler.
            _dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;
        }

        public void Handle(string name, (string key, string value)[] properties)
        {
            _dispatcher.InvokeAsync(() =>
            {
                var sb = new StringBuilder();
                // Null properties give empty text. Otherwise each pair is an indented "key =
                // value" line between braces, with null keys or values shown as empty.
                if (properties != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("{");
                    foreach (var (key, value) in properties)
                    {
                        sb.AppendLine($"    {key ?? string.Empty} = {value ?? string.Empty}");
                    }
                    sb.AppendLine("}");
                }

                _console.Append(name, sb.ToString());
            });
        }
    }
}
