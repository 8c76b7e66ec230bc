/*
 * Carries registration traffic between managed operations and the native core. Requests from Add
 * or Send go into an unbounded channel. A loop, started by the constructor, drains that channel
 * into the registration service once the service is obtained, so early requests wait in the
 * channel until then. Each incoming serialized callback is parsed once and offered to every
 * callback handler and every pending operation, and operations that report completion are removed.
 * Disposal stops the loop and waits for it to end.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Common.Logging;
using System.Linq;
using Google.Protobuf;
using CoreApplication;
using Pro.CoreApplication.Registration.CoreInteraction;
using System.Threading;
using Pro.SerializationInterop.RVProtoData.Registration;
using Pro.Common.Collections;
using System.Threading.Channels;
using Pro.Common.Background;
using Pro.Common.FeatureFlag;
using Pro.Common.ErrorReporting;
using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Collections.Concurrency.Locking;

namespace Pro.CoreApplication.Registration;

[AsyncDisposable(nameof(_operations), nameof(_cancellationTokenSource), DisposeCallbackMethodName=nameof(OnDisposeAsync), AsyncExecutorFieldName = nameof(_asyncExecutor))]
public sealed partial class RegistrationClient : IRegistrationClient, Interaction.IRegistrationRequestSender, global::CoreApplication.IManagedNativeCallbackReceiver
{
	private readonly LockingList<IRegistrationOperation> _operations = new();

	private readonly IReadOnlyCollection<IRegistrationCallbackHandler> _callbackHandlers;
	private readonly ILogger _logger;
	
	private readonly IFlagService _flagService;

	private readonly IErrorReporter _errorReporter;
	private readonly IAsyncExecutor _asyncExecutor;
	private readonly CancellationTokenSource _cancellationTokenSource = new();
	private readonly Task _sendTask;
	private readonly Channel<Pro.SerializationInterop.RVProtoData.Registration.Request> _sendChannel;

	public RegistrationClient(
		ICoreApplication application, ILogger logger,
		IFlagService flagService, IErrorReporter errorReporter, IAsyncExecutor asyncExecutor,
		IEnumerable<IRegistrationCallbackHandler> callbackHandlers)
	{
		_callbackHandlers = callbackHandlers.ToArray();
		_logger = logger;
		_flagService = flagService;
		_errorReporter = errorReporter;
		_asyncExecutor = asyncExecutor;
		
		_sendChannel = Channel.CreateUnbounded<Request>();
		_sendTask = StartupAndSendAsync(application);
	}

	public void Add(IRegistrationOperation operation)
	{
		// The operation is registered before its start request is queued, so a response to that
		// request can find it.
		_operations.Add(operation);
		Send(operation.Start());
	}

	public void NativeCallback(IntPtr instancePointer)
	{
		_logger.Error("[{0}]Received instance callback but only serialized messages are supported.", $"{nameof(RegistrationClient)}");
	}

	public void NativeCallback(byte[] protoData)
	{
		OnRegistrationCallback(protoData);
	}

	public void NativeErrorCallback()
	{
		_logger.Error("[{0}] Received callback without Payload.", $"{nameof(RegistrationClient)}");
	}

	public void OnRegistrationCallback(byte[] data)
	{
		var messageHandled = false;
		var decodedMessage = Callback.Parser.ParseFrom(data);

		// Every handler sees the message, even after one has handled it; a throwing handler is
		// reported and the rest still run.
		foreach (var registrationCallbackHandler in _callbackHandlers)
		{
			try
			{
				messageHandled |= registrationCallbackHandler.HandleResponse(decodedMessage, this);
			}
			catch (Exception e)
			{
				_errorReporter.FatalError(e, "Core registration callback handler crashed");
			}
		}
		
		// Where is lazy, so the lambda and its updates to messageHandled run only when ToList
		// below enumerates it, which happens before the unhandled check. The lambda filters a copy
		// of _operations, not the live list. For example, if one of three pending operations
		// returns OperationCompleted true, only that one is removed.
		var completedOperations = _operations.ToList()
			.Where(operation =>
			{
				RegistrationOperationHandleResponse response;
				try
				{
					response = operation.HandleResponse(decodedMessage, this);
				}
				catch (Exception e)
				{
					// A throwing operation counts as not completed and stays pending.
					_errorReporter.FatalError(e, "Core registration operation crashed handling a response");
					return false;
				}
				messageHandled |= response.MessageHandled;
				return response.OperationCompleted;
			});
		_operations.RemoveAll(completedOperations.ToList());
		
		if (!messageHandled)
		{
			_logger.Warning("[{0}]Received message {1} that was not handled by anybody", $"{nameof(RegistrationClient)}", decodedMessage);
		}
	}

	public bool Send(Pro.SerializationInterop.RVProtoData.Registration.Request request)
	{
		// The channel is unbounded, so this fails only once the writer has been completed, after a
		// startup failure or disposal.
		return _sendChannel.Writer.TryWrite(request);
	}

	private async Task StartupAndSendAsync(ICoreApplication application)
	{
		var flags = new ResolvedFeatureFlags()
		{
			CoreClientSync = true,
			StagingApiEndpointEnabled = _flagService.IsFlagEnabled(Flag.CloudQAEnvironmentEnabledByDefault),
			HdrCaptureAndStreaming = _flagService.IsFlagEnabled(Flag.HdrCaptureAndStreaming)
		};
		var result = await application.GetRegistrationServiceAsync(flags.ToByteArray(), this).ConfigureAwait(false);

		if (!result.IsSuccess)
		{
			_logger.Error("[{0}]Failed to get registration service: {1}", $"{nameof(RegistrationClient)}", result.Error);
			// Completing the writer with the error makes later Send calls return false instead of
			// queuing requests that would never go out.
			_sendChannel.Writer.TryComplete(result.Error);
			return;
		}
		var registrationService = result.Instance;

		while (true)
		{
			while (!_cancellationTokenSource.Token.IsCancellationRequested && _sendChannel.Reader.TryRead(out var request))
			{
				registrationService.Send(request);
			}

			// WaitToReadAsync returns false once the writer is completed and the channel is empty,
			// which ends the loop. It gets no token, so disposal wakes it by completing the
			// writer.
			if (_cancellationTokenSource.Token.IsCancellationRequested
				|| !await _sendChannel.Reader.WaitToReadAsync(CancellationToken.None).ConfigureAwait(false))
			{
				break;
			}
		}
	}

	private async ValueTask OnDisposeAsync()
	{
		// Cancelling first stops the loop from sending more. Completing the writer then wakes a
		// loop waiting in WaitToReadAsync, and awaiting the task means no send is still running
		// afterwards.
		await _cancellationTokenSource.CancelAsync().ConfigureAwait(false);
		_sendChannel.Writer.TryComplete();
		await _sendTask;
	}
}
