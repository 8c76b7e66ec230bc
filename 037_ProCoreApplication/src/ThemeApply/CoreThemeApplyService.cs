/*
 * Applies themes to a slide or a cue through the native core. The request is serialized and passed
 * to the inherited byte method, and the response bytes are parsed back into a result.
 */
using System;
using CoreApplication.ThemeApply;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.CoreApplication.ThemeApply;

public class CoreThemeApplyService : global::CoreApplication.ThemeApply.ThemeApplyService, ICoreThemeApplyService
{
	public PresentationSlide ApplyToSlide(ApplyThemeToSlideRequest request)
	{
		var requestBytes = request.ToByteArray();
		var responseBytes = ApplyToSlideBytes(requestBytes) ??
			throw new ThemeApplyException("Core returned no response.");
		var parsed = ApplyThemeToSlideResponse.Parser.ParseFrom(responseBytes);
		// The response is a oneof; any case other than the expected result, including an error, is
		// raised as ThemeApplyException with the response's Error text.
		if (parsed.ResultCase != ApplyThemeToSlideResponse.ResultOneofCase.Slide)
		{
			throw new ThemeApplyException(parsed.Error);
		}
		return parsed.Slide;
	}

	public Cue ApplyToCue(ApplyThemeToCueRequest request)
	{
		var requestBytes = request.ToByteArray();
		var responseBytes = ApplyToCueBytes(requestBytes) ??
			throw new ThemeApplyException("Core returned no response.");
		var parsed = ApplyThemeToCueResponse.Parser.ParseFrom(responseBytes);
		if (parsed.ResultCase != ApplyThemeToCueResponse.ResultOneofCase.Cue)
		{
			throw new ThemeApplyException(parsed.Error);
		}
		return parsed.Cue;
	}
}

public class ThemeApplyException : Exception
{
	public ThemeApplyException(string message) : base(message) { }
}
