/*
 * Exception for feature flag failures: it wraps a core error and puts its code in the message, or
 * reports a native reference received instead of a protobuf array.
 */
using Pro.SerializationInterop.RVProtoData.FeatureFlags;
using System;

namespace Pro.CoreApplication.FeatureFlag;

public class FeatureFlagApplicationException : Exception
{
    public FeatureFlagApplicationException()
    { }

    public FeatureFlagApplicationException(Error error) : base($"ErrorCode: {error.Code}")
        => Error = error;

    public FeatureFlagApplicationException(nint reference) : base($"Received native reference but expected proto array. Received:{reference}")
    { }

    public Error Error { get; }

}
