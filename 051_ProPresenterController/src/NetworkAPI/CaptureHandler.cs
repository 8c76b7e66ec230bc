/*
 * Answers capture requests from the v1 network API. Handle looks at which request member is set
 * and sends it to a handler for status, start/stop, reading settings or writing settings; each
 * handler builds its NetworkAPI_v1 reply through Common.Build. Reading settings turns the capture
 * service's current stream into proto messages, and writing settings goes the other way, replacing
 * the stream's screen, audio routing, encoder and destinations. Every change to the capture
 * service or stream runs through the dispatcher. Small extension methods map codecs, destinations
 * and status between the domain enums and the proto strings and enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;

namespace ProPresenter.Controller.NetworkAPI
{
	public static class CaptureHandler
	{
		internal static NetworkAPI_v1 Handle(ICaptureService capture, IResiService resi, IUiDispatcher dispatcher, API_v1_Capture_Request request)
		{
			// Arms are tried in order and the first set member wins; the switch has no fallback
			// arm, so a request with none of the four members set throws a
			// SwitchExpressionException.
			return request switch
			{
				{ GetStatus: not null } => GetStatus(capture.CaptureStatus, capture.CaptureTimeLapse, capture.StatusText),
				{ Operation: { } operation } => Operation(capture, operation.Operation_, dispatcher),
				{ GetSettings: not null } => GetSettings(capture, resi),
				{ SetSettings: { } settings } => SetSettings(settings.Settings, capture, resi, dispatcher)
			};
		}

		internal static NetworkAPI_v1 GetStatus(CaptureStatus state, string captureTime, string status_text)
		{
			return Common.Build(v1 =>
			{
				// A null status text becomes an empty string, because protobuf string fields
				// reject null.
				v1.StreamingAction("/v1/capture/status")
					.CaptureResponse()
					.GetStatus = new API_v1_Capture_Response.Types.GetStatus
				{
					Status = state.ToProto(),
					CaptureTime = captureTime,
					StatusText = status_text ?? ""
				};
			});
		}

		private static NetworkAPI_v1 Operation(ICaptureService capture,
		                                       API_v1_Capture_Request.Types.Operation.Types.CaptureOperation operation,
		                                       IUiDispatcher dispatcher)
		{
			return Common.Build(v1 =>
			{
				// The reply carries nothing specific to the operation; any operation other than
				// Start or Stop throws NotSupportedException inside the build callback.
				switch (operation)
				{
					case API_v1_Capture_Request.Types.Operation.Types.CaptureOperation.Start:
						dispatcher.Invoke(() => capture.StartScreenCapture());
						break;
					case API_v1_Capture_Request.Types.Operation.Types.CaptureOperation.Stop:
						dispatcher.Invoke(() => capture.StopScreenCapture());
						break;
					default:
						throw new NotSupportedException();
				}
			});
		}
		private static NetworkAPI_v1 GetSettings(ICaptureService capture, IResiService resi)
		{
			return Common.Build(v1 =>
			{
				// With no stream, Source is null and AudioRouting is filled from an empty
				// sequence, so the reply holds empty settings.
				var settings = new API_v1_CaptureSettings
				{
					Source = capture.Stream?.ScreenID.ToUUID(),
					AudioRouting =
					{
						capture.Stream?.AudioOutputMap.Serialize() ?? Enumerable.Empty<API_v1_AudioRouting>()
					}
				};
				// The settings message is attached before its destination is chosen; later
				// assignments to it still appear in the reply because the same object is
				// referenced.
				v1.Action().CaptureResponse().GetSettings = new API_v1_Capture_Response.Types.GetSettings
				{
					Settings = settings
				};
				// Disk is checked first, then RTMP, then Resi, and only the first match sets the
				// destination oneof; a stream with none of them leaves it unset.
				if (capture.Stream?.ToDiskCapture() is { } d)
				{
					settings.Disk = d;
				}
				else if (capture.Stream?.ToRTMP() is { } r)
				{
					settings.Rtmp = r;
				}
				else if (capture.Stream?.ToResi(resi) is { } rc)
				{
					settings.Resi = rc;
				}
			});
		}

		private static IEnumerable<API_v1_AudioRouting> Serialize(this Pro.DO.Audio.AudioMap<Pro.DO.Audio.Bus, StreamAudioChannel> map)
		{
			// Each input becomes one routing entry listing the indices of the outputs mapped to
			// it; for example, an input mapped to outputs with index 0 and 2 gives Map [0, 2].
			foreach (var input in map.InputSet)
				yield return new API_v1_AudioRouting
				{
					Map =
					{
						map.OutputSet.Where(o => map.IsMapped(input, o))
						   .Select(o => (uint) ((Pro.DO.Audio.ChannelBase) o).Index)
					}
				};
		}

		private static API_v1_DiskCapture? ToDiskCapture(this IStream stream)
		{
			var location = stream.FirstOrDefaultOf<DiskDestination>();
			// Returning null lets GetSettings fall through to the next destination kind.
			if (location == null) return null;
			return new API_v1_DiskCapture
			{
				Codec = stream.Encoder.Codec.ToResponseString(),
				FileLocation = (string) location.Location,
				FrameRate = stream.Encoder.Encoding.FrameRate.ToFloat(),
				Resolution = new API_v1_Size
				{
					Width = stream.Encoder.Encoding.VideoWidth,
					Height = stream.Encoder.Encoding.VideoHeight
				}
			};
		}

		private static API_v1_RTMPCapture? ToRTMP(this IStream stream)
		{
			var rtmpOutput = stream.FirstOrDefaultOf<RtmpDestination>();
			if (rtmpOutput == null) return null;
			var output = new API_v1_RTMPCapture()
			{
				Encoding = stream.Encoder.Codec.ToResponseString(),
				SaveLocal = stream.AnyOf<DiskDestination>()
			};
			// When there is no disk destination, SaveLocal is false and FileLocation is sent as an
			// empty string.
			output.FileLocation = stream.FirstOrDefaultOf<DiskDestination>() is { } diskDestination
                ? (string) diskDestination.Location
                : string.Empty;
			output.Key = rtmpOutput.Key ?? "";
			output.Server = rtmpOutput.Address ?? "";
			return output;
		}

		private static API_v1_ResiCapture? ToResi(this IStream stream, IResiService resiService)
		{
			var resi = stream.FirstOrDefaultOf<ResiDestination>();
			if (resi == null) return null;
			return new API_v1_ResiCapture
			{
				DestinationGroup = resiService.ResiDestinationGroups.FirstOrDefault(g => g.ID == resi.Group)?.Name ?? "",
				Encoding = stream.Encoder.Codec.ToResponseString(),
				EventName = resiService.EventName ?? "",
				EventDescription = resiService.SocialDescription ?? ""
			};
		}

		private static NetworkAPI_v1 SetSettings(API_v1_CaptureSettings settings, ICaptureService capture,
		                                         IResiService resiService, IUiDispatcher dispatcher)
		{
			return Common.Build(v1 =>
			{
				// Without a stream nothing is changed and the reply is an internal error.
				if (capture.Stream is not {} stream)
				{
					v1.Action().InternalError();
					return;
				}

				var screenID = settings.Source.ToGuid();

				// The source must match an audience or stage screen ID; otherwise the reply is
				// NotFound and no setting is applied.
				if (capture.AudienceScreens.Union(capture.StageScreens).Any(s => s.ID == screenID))
				{
					dispatcher.Invoke(() => stream.ScreenID = screenID);
				}
				else
				{
					v1.Action().NotFound();
					return;
				}

				// Steps run in order: screen, then audio, then destination. A request with no
				// destination throws only after the screen and audio routing have already been
				// changed.
				dispatcher.Invoke(() => stream.AudioOutputMap.Deserialize(settings.AudioRouting.ToMap(), true, true));

				dispatcher.Invoke(() =>
				{
					stream.DestinationType = settings.DestinationCase switch
					{
						API_v1_CaptureSettings.DestinationOneofCase.Rtmp => DestinationType.RTMP,
						API_v1_CaptureSettings.DestinationOneofCase.Resi => DestinationType.Resi,
						API_v1_CaptureSettings.DestinationOneofCase.Disk => DestinationType.Disk,
						_ => throw new NotSupportedException()
					};

					if (settings.Disk is { } disk)
					{
						// Only codec, size and frame rate come from the request; the video
						// bitrate, audio bitrate and interlacing are carried over from the current
						// encoding.
						stream.Encoder.Codec = disk.Codec.FromString();
						var width = disk.Resolution.Width;
						var height = disk.Resolution.Height;
						var fr = ((float) disk.FrameRate).ToFrameRate();
						var bitrate = stream.Encoder.Encoding.VideoBitrate;
						var audioBitrate = stream.Encoder.Encoding.AudioBitrate;
						var interlaced = stream.Encoder.Encoding.IsInterlaced;
						stream.Encoder.Encoding = new Encoder(width, height, fr, bitrate, audioBitrate, interlaced);
						// Destinations are cleared first, so exactly one disk destination remains.
						stream.Clear();
						stream.AddDestination(new DiskDestination(){Location = new Pro.DO.Storage.RelativePath(disk.FileLocation, false) });
					}
					else if (settings.Rtmp is { } rtmp)
					{
						stream.Encoder.Codec = rtmp.Encoding.FromString();
						stream.Clear();
						stream.AddDestination(new RtmpDestination()
						{
							Address = rtmp.Server, Key = rtmp.Key
						});
						// With SaveLocal set, the stream ends up with two destinations, RTMP plus
						// disk.
						if (rtmp.SaveLocal) stream.AddDestination(new DiskDestination(){Location = new Pro.DO.Storage.RelativePath(rtmp.FileLocation, false) });
					}
					else if (settings.Resi is { } resi)
					{
						stream.Encoder.Codec = resi.Encoding.FromString();
						// Event name and description are written onto the shared resi service, not
						// the stream.
						resiService.EventName = resi.EventName;
						resiService.SocialDescription = resi.EventDescription;
						stream.Clear();
						stream.AddDestination(new ResiDestination()
						{
							Group = resiService.ResiDestinationGroups.FirstOrDefault(g => g.Name == resi.DestinationGroup)?.ID ?? default
						});
					}
				});

				// Reached only when no early return fired, so a SetSettings reply means every step
				// ran.
				v1.Action().CaptureResponse().SetSettings = new API_v1_Capture_Response.Types.SetSettings();
			});
		}

		private static IEnumerable<DigitalAudio.Types.Device.Types.Map> ToMap(this IEnumerable<API_v1_AudioRouting> routing)
		{
			// Channel numbers come from each entry's position, counted by a variable captured in
			// the lambda; two routing entries become channels 0 and 1.
			var index = 0u;
			return routing.Select(i => new DigitalAudio.Types.Device.Types.Map
			{
				ChannelIndex = index++,
				MappedIndices =
				{
					i.Map
				}
			});
		}

		internal static async Task<NetworkAPI_v1> GetEncodings(ICaptureService capture, API_v1_CaptureDestination destination)
		{
			// Codecs are awaited before the reply is built; the reply lists their strings sorted
			// alphabetically.
			var codecs = await capture.GetAvailableCodecsAsync(destination.ToDestination());
			return Common.Build(v1 =>
			{
				v1.Action().CaptureResponse()
					.GetEncodings = new API_v1_Capture_Response.Types.Encodings
				{
					Encodings_ =
					{
						codecs.Select(c => c.ToResponseString()).NonNull().OrderBy(v => v)
					}
				};
			});
		}

		private static DestinationType ToDestination(this API_v1_CaptureDestination proto) =>
			proto switch
			{
				API_v1_CaptureDestination.Rtmp => DestinationType.RTMP,
				API_v1_CaptureDestination.Resi => DestinationType.Resi,
				API_v1_CaptureDestination.Disk => DestinationType.Disk,
				_ => throw new NotSupportedException()
			};

		/// <summary>
		/// Software and hardware H.264/H.265 share one string, as do HAPQ and HAPQAlpha, so
		/// FromString reads these back as the hardware or non-alpha codec. Any codec not listed
		/// maps to an empty string.
		/// </summary>
		private static string ToResponseString(this Codec codec) =>
			codec switch
			{
				Codec.H265 or Codec.H265Software => "h_265",
				Codec.H264 or Codec.H264Software => "h_264",

				Codec.ProRes422Proxy => "prores_422_proxy",
				Codec.ProRes422LT => "prores_422_lt",
				Codec.ProRes422 => "prores_422",
				Codec.ProRes422HQ => "prores_422_hq",
				Codec.ProRes4444 => "prores_4444",
				Codec.ProRes4444XQ => "prores_4444_xq",

				Codec.HAP => "hap",
				Codec.HAPAlpha => "hap_alpha",
				Codec.HAPQ or Codec.HAPQAlpha => "hap_q",
				_ => String.Empty
			};

		/// <summary>
		/// An unknown string, including an empty one, selects Codec.Automatic rather than failing.
		/// </summary>
		private static Codec FromString(this string codec) =>
			codec switch
			{
				"h_265" => Codec.H265,
				"h_264" => Codec.H264,

				"prores_422_proxy" => Codec.ProRes422Proxy,
				"prores_422_lt" => Codec.ProRes422LT,
				"prores_422" => Codec.ProRes422,
				"prores_422_hq" => Codec.ProRes422HQ,
				"prores_4444" => Codec.ProRes4444,
				"prores_4444_xq" => Codec.ProRes4444XQ,

				"hap" => Codec.HAP,
				"hap_alpha" => Codec.HAPAlpha,
				"hap_q" => Codec.HAPQ,

				_ => Codec.Automatic
			};

		/// <summary>
		/// Any status value not listed throws NotImplementedException.
		/// </summary>
		private static API_v1_CaptureStatus ToProto(this CaptureStatus state) =>
			state switch
			{
				CaptureStatus.Started => API_v1_CaptureStatus.Running,
				CaptureStatus.Stopped => API_v1_CaptureStatus.Idle,
				CaptureStatus.Stopping => API_v1_CaptureStatus.Stopping,
				CaptureStatus.Starting => API_v1_CaptureStatus.Starting,
				_ => throw new NotImplementedException()
			};

		private static API_v1_Capture_Response CaptureResponse(this NetworkAPI_v1.Types.Action action)
		{
			// Any existing capture response on the action is replaced, and the new one is returned
			// so that callers can set a single field on it.
			return action.CaptureResponse = new API_v1_Capture_Response();
		}
	}
}
