/*
 * Writes one info line per imported document with its embedded media counts, and adds a warning
 * when any references went unresolved and were dropped.
 */
using Pro.Common.Logging;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Import.Results;

internal static class CoreImportMediaLog
{
	public static void LogImportedMedia(DocumentType documentType, string logicalPath, ulong importedMediaCount, ulong unresolvedMediaCount)
	{
		Log.Info(
			"Core imported {0} \"{1}\" with {2} embedded media reference(s) imported and {3} unresolved.",
			documentType,
			logicalPath,
			importedMediaCount,
			unresolvedMediaCount);
		// A zero unresolved count stops after the info line, so fully matched documents never
		// produce a warning.
		if (unresolvedMediaCount == 0)
		{
			return;
		}
		Log.Warning(
			"Core imported {0} \"{1}\" with {2} unresolved embedded media reference(s) that were not matched and were dropped.",
			documentType,
			logicalPath,
			unresolvedMediaCount);
	}
}
