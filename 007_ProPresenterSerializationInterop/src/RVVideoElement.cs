/*
 * Image element extended with video playback settings: volume, play rate, frame rate, playback
 * behavior, in, out and end points, time scale, natural size and field type.
 */
using Pro.Common.Extensions;
using Pro.Common.Mathematics;
using Pro.Serialization.Control;


namespace ProPresenter.SerializationInterop.RVData
{
	public class RVVideoElement : RVImageElement
	{
	    public RVVideoElement()
	    {

	    }

		[Trait]
		public float audioVolume
		{
			get;
			set;
		}

		[Trait]
		public float playRate
		{
			get;
			set;
		}

		[Trait]
		public float frameRate
		{
			get;
			set;
		}

		/// <summary>
		/// Holds StopOnLastFrame (0) when it is never set.
		/// </summary>
		[Trait]
		public RVPlaybackBehaviorType playbackBehavior
		{
			get;
			set;
		}

		[Trait]
		public int inPoint
		{
			get;
			set;
		}

		[Trait]
		public int outPoint
		{
			get;
			set;
		}

		[Trait]
		public int endPoint
		{
			get;
			set;
		}

		[Trait]
		public int timeScale
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the natural width and height as doubles.
		/// </summary>
		[Trait]
		public Vector2<double> naturalSize
		{
			get;
			set;
		}

		[Trait]
		public int fieldType
		{
			get;
			set;
		}
	}
}
