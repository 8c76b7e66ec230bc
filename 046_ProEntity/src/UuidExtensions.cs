/*
 * Reads a nullable Guid property and returns Guid.Empty when the property itself or its value is
 * null.
 */
using Pro.Common.Utility;
using Pro.Entity.Properties;
using System;

namespace Pro.Entity
{
	public static class UuidExtensions
	{
		public static Guid ToGuidOrEmpty(this IObservableProperty<Guid?> uuid)
		{
			return uuid?.Value ?? Guid.Empty;
		}
	}
}
