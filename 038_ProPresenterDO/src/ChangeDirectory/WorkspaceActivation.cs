using System;
using System.Collections.Generic;
using System.Threading;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;

namespace ProPresenter.DO.ChangeDirectory;

/// <summary>
/// How the document that is about to be activated arrived.
/// </summary>
public abstract record WorkspaceActivation;

/// <summary>
/// Open a workspace received from the cloud, recording the progress of its transfer.
/// </summary>
public sealed record RemoteWorkspaceActivation(
  CloudWorkspaceTransferAttempt Transfer,
  Guid? OperationId,
  CancellationToken CancellationToken) : WorkspaceActivation;

/// <summary>
/// Build a workspace from the snapshot the given local copy was taken from.
///
/// <para>
/// <paramref name="ReportDiagnostics"/> receives the legacy import diagnostics raised
/// while deriving the copy.
/// </para>
/// </summary>
public sealed record LocalCopyActivation(
  Guid SourceLocalId,
  Action<IReadOnlyList<LegacyWorkspaceImportDiagnostic>>? ReportDiagnostics,
  CancellationToken CancellationToken = default) : WorkspaceActivation;
