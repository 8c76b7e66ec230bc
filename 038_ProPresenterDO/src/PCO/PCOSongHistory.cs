/*
 * Holds the raw JSON for a song together with its schedules array.
 */
using System.Text.Json.Nodes;

namespace ProPresenter.DO.PCO;

public sealed record PCOSongHistory(JsonObject Song, JsonArray Schedules);
