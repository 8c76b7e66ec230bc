/*
 * Declares render hashing, and render equality built on it for reference types.
 */
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO
{
	public interface IRenderHashable
	{
		int GetRenderHashCode();
	}

	public interface IRenderEquatable<in T> : IRenderHashable where T : class
	{
		bool RenderEquals([NotNullWhen(true)] T other);
	}
}
