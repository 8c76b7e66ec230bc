/*
 * Declares a disposable alignment guide interface with an empty nested Types class.
 */
using System;

namespace Pro.Entity
{
	public interface IAlignmentGuide : IDisposable
	{
		public class Types
		{

		}
	}
}
