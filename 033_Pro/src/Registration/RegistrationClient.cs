/*
 * Connects registration operations and callback handlers to an interactor created from a factory,
 * passing protobuf messages as byte arrays. Operations added before startup are sent by StartAsync
 * once the interactor starts, and later ones are sent directly by Add. Each incoming callback is
 * decoded and offered to every handler and then every queued operation, and operations reporting
 * completion are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf;
using Pro.Common;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.SourceGenerator.Attributes;
using CoreRegistrationClient;
using Pro.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.Registration;
using Pro.Common.Logging;

namespace Pro.Registration
{
    [Disposable("_registrationInteractor", "_operations")]
    public sealed class RegistrationClient : IRegistrationClient, IRegistrationInteractorCallbackReceiver, IRegistrationRequestSender, IDisposable
    {
        private readonly IRegistrationInteractor _registrationInteractor;
        private readonly IReadOnlyCollection<IRegistrationCallbackHandler> _callbackHandlers;
        private readonly ILogger _logger;
        private readonly IFlagService _flagService;
        private readonly IErrorReporter _errorReporter;

        /// <summary>
        /// Operations stay here until their HandleResponse reports completion.
        /// </summary>
        private readonly LockingList<IRegistrationOperation> _operations =
            new();

        private bool _startupComplete;

        private bool _disposed;

        public RegistrationClient(
            IRegistrationInteractorFactory registrationInteractorFactory,
            ILogger logger,
            IFlagService flagService,
            IErrorReporter errorReporter,
            IEnumerable<IRegistrationCallbackHandler> callbackHandlers)
        {
            _callbackHandlers = callbackHandlers.ToArray();
            _registrationInteractor = registrationInteractorFactory.Create(this);
            _logger = logger;
            _flagService = flagService;
            _errorReporter = errorReporter;
        }

        // This method is blocking, so run it via Task.Run to simulate an asynchronous call
        public Task StartAsync() =>
            Task.Run(() =>
            {
                // SubscriptionEnabled is always true; the other two values come from the flag
                // service.
                var flags = new ResolvedFeatureFlags
                {
                    StagingApiEndpointEnabled = _flagService.IsFlagEnabled(Flag.StagingApiEndpoint),
                    SubscriptionEnabled = true,
                    EndpointVersion11Enabled = _flagService.IsFlagEnabled(Flag.EndpointVersion11)
                };

                _registrationInteractor.Start(flags.ToByteArray());

                // The enumerator is taken before _startupComplete is set; operations for which Add
                // sees the flag set are sent by Add itself.
                using var operationsEnumerator = _operations.GetEnumerator();

                _startupComplete = true;

                while (operationsEnumerator.MoveNext())
                {
                    Send(operationsEnumerator.Current.Start());
                }
            });

        public void Add(IRegistrationOperation operation)
        {
            bool wasStartedWhenAdding = false;

            _operations.Add(() =>
            {
                // Read inside the delegate the list runs when adding, so the flag is sampled as
                // part of the add itself.
                wasStartedWhenAdding = _startupComplete;
                return operation;
            });

            // Otherwise the StartAsync loop sends it.
            if (wasStartedWhenAdding)
            {
                Send(operation.Start());
            }
        }

        public void OnRegistrationCallback(byte[] data)
        {
            var messageHandled = false;

            // ParseFrom throws on malformed data, so a bad payload reaches no handler.
            var decodedMessage = Callback.Parser.ParseFrom(data);

            // A throwing handler is reported as fatal and the remaining handlers still see the
            // message.
            foreach (var callbackHandler in _callbackHandlers)
            {
                try
                {
                    messageHandled |= callbackHandler.HandleResponse(decodedMessage, this);
                }
                catch (Exception exception)
                {
                    _errorReporter.FatalError(exception, "Core registration callback handler crashed");
                }
            }

            // Collects the operations that reported completion so they can be removed; a copy is
            // filtered, so the list changes only through RemoveAll.
            var remainingOperations = _operations
                .ToList()
                .Where(operation =>
                {
                    RegistrationOperationHandleResponse response;
                    try
                    {
                        response = operation.HandleResponse(decodedMessage, this);
                    }
                    catch (Exception exception)
                    {
                        _errorReporter.FatalError(exception, "Core registration operation crashed handling a response");
                        // A throwing operation counts as not completed, so it stays queued.
                        return false;
                    }

                    // Updated only as the query runs, which the trailing ToList forces before the
                    // check below.
                    messageHandled |= response.MessageHandled;

                    return response.OperationCompleted;
                })
                .ToList();

            _operations.RemoveAll(remainingOperations);

            if (!messageHandled)
            {
                _logger.Warning("[{0}]Received message {1} that was not handled by anybody", nameof(RegistrationClient), decodedMessage);
            }
        }

        /// <summary>
        /// Handlers and operations receive this method through the request sender interface.
        /// </summary>
        public bool Send(Request request) => _registrationInteractor.Send(request.ToByteArray());

        public void LogError(string message, params object[] @params)
        {
            _logger.Error(message, @params);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // A repeat call, or one with disposing false, does nothing.
            if (_disposed || !disposing)
            {
                return;
            }

            _disposed = true;
            ((IDisposable)_registrationInteractor).Dispose();
            _operations.Dispose();
        }
    }
}
