using Pro.Common.Logging;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Import.Results {
	/// <summary>
	/// Shared log lines for a Core-imported document, with one warning whenever some media
	/// reference could not be matched and was dropped.
	/// </summary>
	internal static class CoreImportMediaLog {
		/// <summary>
		/// Always writes one info line. The warning is added only when the unresolved count is
		/// nonzero.
		/// </summary>
		public static void LogImportedMedia(DocumentType documentType, string logicalPath,
			ulong importedMediaCount, ulong unresolvedMediaCount) {
			Log.Info("Core imported {0} \"{1}\" with {2} embedded media reference(s) imported and {3} unresolved.",
				documentType, logicalPath, importedMediaCount, unresolvedMediaCount);
			if(unresolvedMediaCount == 0) return;
			Log.Warning(
				"Core imported {0} \"{1}\" with {2} unresolved embedded media reference(s) that were not matched and were dropped.",
				documentType, logicalPath, unresolvedMediaCount);
		}
	}
}
