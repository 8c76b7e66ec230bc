using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;
using Pro.CoreApplication.Automation;

using ProPresenter.Controller.Mutations;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ApplyInstructions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Layouts;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.MediaPlayback.Configuration;
using ProPresenter.DO.MediaPlayback.Mirroring;
using ProPresenter.DO.MediaPlayback.Properties;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Presentation.Slides;
using ProPresenter.DO.Props;
using ProPresenter.DO.Stage;
using ProPresenter.DO.Stage.Content;
using ProPresenter.DO.Stage.Effects;
using ProPresenter.DO.Stage.Outputs;
using ProPresenter.DO.Theme;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Boards;
using ProPresenter.DO.Bridges;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Installation;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.libs.Configurations.Export;
using ProPresenter.DO.Media;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Sequences;
using ProPresenter.DO.Shows;
using ProPresenter.DO.TimecodeClockInput;
using ProPresenter.DO.Update;
using PresentationConfiguration = ProPresenter.DO.Presentation.PresentationConfiguration;
using Pro.DO.Arrangements;
using Pro.DO.libs.Configurations.Remote;
using Pro.DO.Presentation;
using Pro.DO.Text;
using Pro.Editor.Agnostic.Mutations;
using ProPresenter.Controller.Media;
using Stage = ProPresenter.DO.Stage.Stage;
using ProPresenterSharedDataInterchangeLayer = ProPresenter.DO.Layouts.ProPresenterSharedDataInterchangeLayer;

/// <summary>
/// Describes one arrangement in an automation reply. Record equality compares Groups by array
/// reference, not by contents, so two descriptions built from separate arrays holding the same
/// groups are not equal.
/// </summary>
public sealed record AutomationArrangementDescription(string Id, string Name, AutomationReference[] Groups);
