/*
 * Turns native video modes into immutable managed modes and gathers them into an observable
 * read-only collection. Each mode keeps an index chosen by the caller: its position when added, a
 * given native index, or its place among the first modeCount native modes.
 */
using System.Diagnostics;
using ProPresenterCore.ProCore.Interop;
using Pro.Common.Mathematics;
using System.Collections.Generic;
using Pro.Common.Collections;

namespace Pro.ssAPI.Devices
{
	[DebuggerDisplay("{Name,nq}")]
	internal class VideoMode : IVideoMode
	{
		public string Name { get; }
		public Vector2<int> Size { get; }
		public float Frequency { get; }
        public int ModeIndex { get; }
        public bool Interlaced { get; }

		internal VideoMode(ProVideoMode mode, int modeIndex)
        {
            Size = new Vector2<int>(mode.Width, mode.Height);
            Frequency = mode.FrameRate;
            Interlaced = mode.Interlaced;
            ModeIndex = modeIndex;
            Name = mode.Name;
        }
    }

	public class VideoModeCollection : ImmutableObservableCollection<IVideoMode>
	{
		protected internal VideoModeCollection()
		{
		}

		internal VideoModeCollection(IEnumerable<ProVideoMode> nativeModes, int modeCount)
		{
			// suppressEvent adds the first modes without raising a change event, and no subscriber
			// can exist yet while the constructor runs.
			Collection.AddRange(NativeToManaged(nativeModes, modeCount), suppressEvent: true);
		}

		internal void AddMode(ProVideoMode nativeMode)
		{
			// Numbers by position: the index is the count before adding, so the third mode added
			// this way gets 2.
			Collection.Add(new VideoMode(nativeMode, Collection.Count));
		}

		/// <summary>
		/// Keeps the caller's index, which skips numbers when earlier native modes were left out.
		/// </summary>
		internal void AddMode(ProVideoMode nativeMode, int modeIndex)
		{
			Collection.Add(new VideoMode(nativeMode, modeIndex));
		}

		private static IEnumerable<VideoMode> NativeToManaged(IEnumerable<ProVideoMode> nativeModes, int modeCount)
		{
			int modeIndex = 0;

			foreach (ProVideoMode mode in nativeModes)
			{
				// Stops after modeCount modes even when the native sequence holds more; a count of
				// zero yields nothing, and a shorter sequence simply ends early.
				if (modeIndex == modeCount)
				{
					break;
				}

				yield return new VideoMode(mode, modeIndex++);
			}
		}
	}
}
