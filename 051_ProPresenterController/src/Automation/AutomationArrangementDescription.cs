/*
 * Describes one arrangement for automation replies: its ID, its name, and the groups it plays,
 * given in order as references.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;
using Pro.CoreApplication.Automation;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Repositories;
using ProPresenter.Controller.Media;

/// <summary>
/// Record equality compares the Groups array by reference, so two descriptions with equal group
/// lists held in different arrays are not equal.
/// </summary>
public sealed record AutomationArrangementDescription(string Id, string Name, AutomationReference[] Groups);
