using System;
using System.IO;
using System.IO.Abstractions;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Pro.Common.Logging;
using Pro.Interprocess;
using ProPresenter.Continuation;
using ProPresenter.Data.StartupArguments;
using ProPresenter.DependencyInjection;
using ProPresenter.DO;

namespace ProPresenter
{
    public static class Program
    {
        private static readonly TimeSpan ForwardTimeout = TimeSpan.FromSeconds(5);

        [STAThread]
        public static void Main(string[] args)
        {
            if (StartupJitProfile.Start() is { } profileError)
            {
                Log.Warning("Startup profile not recorded: {0}", profileError.Message);
            }

            // One copy per session: a second launch hands its files and links to the running copy.
            using var instance = new InstanceValidator();
            if (!instance.IsUnique)
            {
                SecondaryInstance.Forward(args, new FileSystem(), Send, new Messages<AppMessages>());
                return;
            }

            var serviceProvider = new ServiceProvider(args);
            var app = new MainApp(serviceProvider);
            _ = ReceiveLaunchesAsync(serviceProvider, app);
            app.Run();

            // Disposing the root shuts the core down before the continuation runs. The dispatcher has
            // stopped, so the async disposal continues on the thread pool instead of a UI context.
            var continuation = serviceProvider.GetTypedService<AppContinuationService>();
            SynchronizationContext.SetSynchronizationContext(null);
            serviceProvider.Dispose();
            continuation.Run();
        }

        // Each forwarded argument is one connection carrying one line.
        private static void Send(string argument)
        {
            using var pipe = new NamedPipeClientStream(".", SecondaryInstance.PipeName, PipeDirection.Out);
            pipe.Connect((int)ForwardTimeout.TotalMilliseconds);
            using var writer = new StreamWriter(pipe);
            writer.WriteLine(argument);
        }

        /// <summary>
        /// Takes the launches the later copies forward and gives each argument, on the UI thread, to
        /// the first startup-argument executor that claims it.
        /// </summary>
        private static async Task ReceiveLaunchesAsync(ServiceProvider serviceProvider, Application app)
        {
            while (true)
            {
                string argument;
                try
                {
                    await using var pipe = new NamedPipeServerStream(SecondaryInstance.PipeName, PipeDirection.In, 1,
                        PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    await pipe.WaitForConnectionAsync().ConfigureAwait(false);
                    using var reader = new StreamReader(pipe);
                    argument = await reader.ReadLineAsync().ConfigureAwait(false);
                }
                catch (IOException exception)
                {
                    Log.Error("The launch pipe failed: {0}", exception);
                    return;
                }

                if (string.IsNullOrEmpty(argument))
                {
                    continue;
                }

                await app.Dispatcher.InvokeAsync(() =>
                {
                    if (serviceProvider.GetServices<IStartupArgumentsExecutor>()
                            .FirstOrDefault(executor => executor.ProcessArgument(argument)) is { } claimed)
                    {
                        claimed.UseLocally();
                    }
                });
            }
        }
    }
}
