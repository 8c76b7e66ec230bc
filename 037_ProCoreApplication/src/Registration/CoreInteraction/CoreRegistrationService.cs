/*
 * Wraps a native registration handle and turns each protobuf request into bytes, which go with
 * that handle to the inherited SendMessage, so one Send makes one native message.
 */
using System;
using CoreApplication.Registration;
using Pro.SerializationInterop.RVProtoData.Registration;
using Google.Protobuf;

namespace Pro.CoreApplication.Registration.CoreInteraction;

public class CoreRegistrationService : global::CoreApplication.Registration.CoreRegistrationService, ICoreRegistrationService
{
	private readonly IntPtr _registrationService;

	public CoreRegistrationService(IntPtr registrationService)
	{
		_registrationService = registrationService;
	}

	public void Send(Request request)
	{
		var requestData = request.ToByteArray();
		SendMessage(_registrationService, requestData);
	}
}
