/*
 * Streams rendered frames to one web socket client for as long as the connection lasts. The
 * constructor starts the render engine's ER stream and a timer that fires at a very short
 * interval. Each tick fetches a frame, Base64-encodes it into a JSON message, and sends it.
 * Disconnecting stops the timer and the stream.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;
using System.Collections.Generic;
using Newtonsoft.Json;

using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.HTTPServer.Classes;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.Plugin.ProNetwork
{
	public class RVLiveStreamWebSocketServiceHandler : RVWebSocketServiceHandler
	{
		public override RVWebSocketServiceType Type
		{
			get { return RVWebSocketServiceType.LiveStream; }
		}

		public RVLiveStreamWebSocketServiceHandler(UserContext userContext)
			: base(userContext)
		{
			// The stream is started per handler, and the flag records that this handler must stop
			// it on cleanup.
			RVSSRenderEngine.GetInstance().StartERStream();
			_startedERStream = true;

			_frameSendTimer = new Timer(0.1);
			_frameSendTimer.Elapsed += new ElapsedEventHandler(_frameSendTimer_Elapsed);
			_frameSendTimer.Start();
		}

		public override void OnDisconnect()
		{
			base.OnDisconnect();
			CleanUp();
		}

		#region Private Methods

		/// <summary>
		/// The null check and the flag reset make a second call do nothing.
		/// </summary>
		private void CleanUp()
		{
			if (_frameSendTimer != null)
			{
				_frameSendTimer.Stop();
				_frameSendTimer.Dispose();
				_frameSendTimer = null;
			}

			if (_startedERStream)
			{
				RVSSRenderEngine.GetInstance().StopERStream();
				_startedERStream = false;
			}
		}

		private void _frameSendTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Timer ticks run on pool threads; if a previous tick is still sending, this one is
			// dropped instead of sending overlapping frames.
			if (System.Threading.Interlocked.CompareExchange(ref _sendingFrame, 1, 0) != 0)
				return;

			try
			{
			IntPtr bits = IntPtr.Zero;
			int bitsCount = 0;

			// A frame counts as available only when the call returns 0 and yields a non-null
			// pointer and a positive byte count. The bytes are copied into managed memory before
			// encoding.
			if(RVSSRenderEngine.GetInstance().GetERFrame(ref bits, ref bitsCount, 33) == 0
				&& bitsCount > 0 && bits != IntPtr.Zero)
			{
				var data = new Dictionary<object, object>();

				byte[] netData = new byte[bitsCount];
				Marshal.Copy(bits, netData, 0, bitsCount);

				data["RVLiveStream_action"] = "RVLiveStream_frameData";
                data["RVLiveStream_frameData"] = Convert.ToBase64String(netData);
				data["RVLiveStream_frameDataLength"] = bitsCount;

                	_userContext.Send(JsonConvert.SerializeObject(data), false, false);
			}
			}
			finally
			{
				System.Threading.Interlocked.Exchange(ref _sendingFrame, 0);
			}
		}

		public override void OnReceive()
		{
		}

		#endregion

		#region Members

		private Timer _frameSendTimer;
		private bool _startedERStream;
		private int _sendingFrame;

		#endregion
	}
}
