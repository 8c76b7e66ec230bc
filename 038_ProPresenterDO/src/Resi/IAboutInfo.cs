/*
 * Describes the encoder: customer name, encoder name, encoder version and a manage URL.
 */
using System;
using Pro.Common;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi;

public interface IAboutInfo
{
	string CustomerName { get; }
	string EncoderName { get; }
	Version EncoderVersion { get; }
	string ManageUrl { get; }
}
