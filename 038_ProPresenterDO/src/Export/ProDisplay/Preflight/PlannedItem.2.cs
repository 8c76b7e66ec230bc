/*
 * Describes one planned slide: its position from 1, media paths, video flag and findings.
 */
namespace ProPresenter.DO.Export.ProDisplay.Preflight;

using System.Collections.Generic;
using Pro.CoreApplication.ProDisplay;

public record PlannedItem(int Index, IReadOnlyList<string> MediaPaths, bool HasVideo, IReadOnlyList<PreflightFinding> Findings);
