/*
 * Immutable cookie with a name, value, domain and expiration; as a record it compares by these
 * values, and Deconstruct allows tuple-style unpacking into all four.
 */
using System;

namespace ProPresenter.Rendering.Web;

public record Cookie
{
	public Cookie(string Name, string Value, string Domain, DateTime Expiration)
	{
		this.Name = Name;
		this.Value = Value;
		this.Domain = Domain;
		this.Expiration = Expiration;
	}

	public string Name { get; init; }
	public string Value { get; init; }
	public string Domain { get; init; }
	public DateTime Expiration { get; init; }

	public void Deconstruct(out string Name, out string Value, out string Domain, out DateTime Expiration)
	{
		Name = this.Name;
		Value = this.Value;
		Domain = this.Domain;
		Expiration = this.Expiration;
	}
}
