/*
 * Runs a long file export or patch so the caller gets either the finished result or a job token.
 * RunAsync registers the job through the command channel, starts the work and races it against a
 * deadline, 45 seconds by default. If the work wins, its error is thrown or its result is returned
 * with job_id and status completed merged in. If the deadline wins, the current job state from
 * file_job_get is returned while the work continues. Either way, FinishAsync records the outcome
 * through file_job_finish so later job queries can see it.
 */
using System.Buffers;
using System.Text.Json;
using Pro.CoreApplication.Automation;
using System.IO;

namespace ProPresenter.Controller.Automation;

public sealed record FileJobStartCommand(string Command, string Kind, object? Request);
public sealed record FileJobGetCommand(string Command, string Id);
public sealed record FileJobFinishCommand(string Command, string Id, AutomationRawJson Outcome);
public sealed record FileJobStartResult(string JobId);

/// <summary>Shares long export and patch work between its immediate and job-token response paths.</summary>
public sealed class AutomationFileJobs(
    Func<object, Task<AutomationEnvelope>> command,
    Pro.Common.Logging.ILogger logger)
{
  public async Task<AutomationRawJson> RunAsync(
      string kind, object? request, Func<Task<AutomationRawJson>> work, TimeSpan? wait = null)
  {
    var start = AutomationException.RequireResult<FileJobStartResult>(
        await command(new FileJobStartCommand("file_job_start", kind, request)));
    string id = AutomationArguments.RequireText(start.JobId, "job_id");
    // The work starts before the wait so it keeps running after a timeout. FinishAsync catches
    // every exception, so the task left behind in that case does not fault.
    Task<(AutomationRawJson Result, AutomationException? Error)> finishing = FinishAsync(id, work);
    using var deadline = new CancellationTokenSource();
    Task winner = await Task.WhenAny(finishing, Task.Delay(wait ?? TimeSpan.FromSeconds(45), deadline.Token));
    // Cancelling stops the delay timer when the work finished first.
    await deadline.CancelAsync();
    if (!ReferenceEquals(winner, finishing))
    {
      return AutomationException.RequireObjectResult(
          await command(new FileJobGetCommand("file_job_get", id)));
    }
    var (result, error) = await finishing;
    return error != null ? throw error : MergeJobCompletion(result, id);
  }

  private async Task<(AutomationRawJson Result, AutomationException? Error)> FinishAsync(
      string id, Func<Task<AutomationRawJson>> work)
  {
    AutomationRawJson result = AutomationRawJson.EmptyObject;
    AutomationException? error = null;
    // Failures are converted rather than propagated, so RunAsync alone decides whether to throw
    // them.
    try { result = await work(); }
    catch (Exception failure) { error = Failure(failure); }
    try
    {
      // A success is wrapped in a success envelope, and a failure is written as the error's result
      // object.
      AutomationRawJson outcome = error == null ?
          AutomationRawJson.FromValue(AutomationEnvelope.SuccessRaw(result)) :
          EncodeAnswer(error.ToResult());
      AutomationException.RequireObjectResult(await command(new FileJobFinishCommand("file_job_finish", id, outcome)));
    }
    catch (Exception failure)
    {
      // A failure to record the outcome is only logged, so the caller still receives the work's
      // own result or error.
      logger.Error("Automation could not record the outcome of file job {0}: {1}", id, failure);
    }
    return (result, error);
  }

  public AutomationException Failure(Exception exception)
  {
    if (exception is AutomationException automation) { return automation; }
    // Expected I/O, permission and cancellation failures pass their message through as
    // unavailable. Anything else is logged and given a generic message, coded not_supported for
    // NotSupportedException and internal otherwise.
    if (exception is IOException or UnauthorizedAccessException or OperationCanceledException)
    {
      return new AutomationException("unavailable", exception.Message);
    }
    logger.Error("An automation file job failed: {0}", exception);
    return new AutomationException(
        exception is NotSupportedException ? "not_supported" : "internal",
        "ProPresenter ran into an unexpected problem and could not finish this.");
  }

  private static AutomationRawJson EncodeAnswer(IAutomationNativeAnswer answer)
  {
    var buffer = new ArrayBufferWriter<byte>();
    using (var writer = new Utf8JsonWriter(buffer))
    {
      writer.WriteStartObject();
      answer.WriteMembers(writer);
      writer.WriteEndObject();
    }
    return AutomationRawJson.FromUtf8(buffer.WrittenSpan.ToArray());
  }

  private static AutomationRawJson MergeJobCompletion(AutomationRawJson value, string id)
  {
    var buffer = new ArrayBufferWriter<byte>();
    using (var writer = new Utf8JsonWriter(buffer))
    {
      writer.WriteStartObject();
      // Copies every top-level property except job_id and status, then appends those two. For
      // example, {"path":"x","status":"running"} with id "j1" becomes
      // {"path":"x","job_id":"j1","status":"completed"}. A result that is not an object
      // contributes nothing.
      if (!value.IsEmpty && !value.IsNull)
      {
        ReadOnlySpan<byte> json = value.Utf8.Span;
        var reader = new Utf8JsonReader(json);
        if (reader.Read() && reader.TokenType == JsonTokenType.StartObject)
        {
          while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
          {
            // The name must be checked before the next Read moves the reader on to the value.
            bool managed = reader.ValueTextEquals("job_id"u8) || reader.ValueTextEquals("status"u8);
            string name = reader.GetString()!;
            if (!reader.Read()) { break; }
            int start = (int)reader.TokenStartIndex;
            // Skip passes the whole value, nested content included, so the slice from start to
            // BytesConsumed is its exact raw JSON.
            reader.Skip();
            if (!managed)
            {
              writer.WritePropertyName(name);
              AutomationJsonText.Copy(json[start..(int)reader.BytesConsumed], writer);
            }
          }
        }
      }
      writer.WriteString("job_id", id);
      writer.WriteString("status", "completed");
      writer.WriteEndObject();
    }
    return AutomationRawJson.FromUtf8(buffer.WrittenSpan.ToArray());
  }
}
