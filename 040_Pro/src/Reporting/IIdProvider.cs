/*
 * Supplies a Guid identifier; BugsnagUserInfo stores one when it is first read.
 */
using System;

namespace Pro.Reporting
{
	public interface IIdProvider
	{
		Guid Id { get; }
	}
}
