/*
 * Records which live video inputs an audio input is linked to. A link can be addressed by index or
 * by LiveVideoInput, through bool indexers, IsLinked, Link, Unlink and ToggleLink. Deserialize
 * reads int indexes, while Serialize yields uint values.
 */
using ProPresenter.DO.LiveVideo;
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Audio
{
	public interface ILinkedVideoInputs
	{
		bool this[int index] { get; set; }
		bool this[LiveVideoInput videoInput] { get; set; }
		int Count { get; }

		event Action? DataModified;

		void Clear();
		void Deserialize(IEnumerable<int> inputs);
		bool IsLinked(int index);
		bool IsLinked(LiveVideoInput videoInput);
		void Link(int index);
		void Link(LiveVideoInput videoInput);
		IEnumerable<uint> Serialize();
		void ToggleLink(int index);
		void ToggleLink(LiveVideoInput videoInput);
		void Unlink(int index);
		void Unlink(LiveVideoInput videoInput);
	}
}
