using System;
using Pro.Common.Collections;

namespace ProPresenter.DO.Preferences;

public interface ICCLIReportCollection : INotifyEnumerableChanged<RALVAVIAReport>
{
	/// <summary>
	/// Parameterless, so handlers learn that something changed but not which report.
	/// </summary>
	event Action DataModified;

	/// <summary>
	/// Returns a RALVAVIAReport, which may not be the same instance that was passed in.
	/// </summary>
	RALVAVIAReport Add(RALVAVIAReport report);

	void Clear();
}
