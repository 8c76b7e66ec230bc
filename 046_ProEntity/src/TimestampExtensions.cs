/*
 * Converts Timestamp values and observable Timestamp properties to local DateTime through Unix
 * seconds, and converts a DateTime back to a Timestamp.
 */
using Pro.Common.Utility;
using Pro.Entity.Properties;
using System;

namespace Pro.Entity
{
	public static class TimestampExtensions
	{
		public static DateTime ToLocalDateTime(this Timestamp stamp)
		{
			return stamp.Seconds.FromUnixTimestamp().ToLocalTime();
		}

		public static DateTime ToLocalDateTime(this IObservableProperty<Timestamp> property)
		{
			return property.Value.ToLocalDateTime();
		}

		public static Timestamp ToTimestamp(this DateTime value)
		{
			// The second field is always 0; ToLocalDateTime reads only Seconds, so it ignores that
			// field.
			return new Timestamp(value.ToUnixTimestamp(), 0);
		}
	}
}
