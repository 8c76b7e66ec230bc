using System;

namespace ProPresenter.DO;

/// <summary>
/// Thrown by <see cref="DataVault.Initialize"/> when something the vault is built from is missing.
/// </summary>
public class DataVaultException : Exception
{
	public DataVaultException(DataVault.ErrorCode error)
		: base($"DataVault could not be initialized: {error}")
	{
		Error = error;
	}

	public DataVault.ErrorCode Error { get; }
}
