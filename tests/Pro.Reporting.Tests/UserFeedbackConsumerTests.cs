/*
 * Runs the feedback consumer against a real HttpListener on a loopback port, so each request goes
 * over HTTP and each reply goes through the client's normal response handling. The constructor
 * finds a free port and starts the listener. Each test starts AnswerOnceAsync before calling the
 * consumer, so one request is already awaited, then awaits it afterwards to see the path, the
 * X-Ticket header and the body that arrived. The Api stub points the consumer at this host, and
 * Dispose closes the listener.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;
using Pro.Web.Services;

namespace Pro.Reporting.Tests;

public sealed class UserFeedbackConsumerTests : IDisposable
{
  private readonly HttpListener _listener = new();
  /// <summary>
  /// Scheme, loopback address and port with no trailing slash; the listener prefix appends one.
  /// </summary>
  private readonly string _host;

  private sealed class Api(string host) : IApiService
  {
    public string GetTargetRedirectHost(bool includeProtocol) => host;
  }

  public UserFeedbackConsumerTests()
  {
    // Binding to port 0 lets the OS pick a free port, and stopping the probe frees that port for
    // the HttpListener.
    var probe = new TcpListener(IPAddress.Loopback, 0);
    probe.Start();
    var port = ((IPEndPoint)probe.LocalEndpoint).Port;
    probe.Stop();
    _host = $"http://127.0.0.1:{port}";
    // HttpListener prefixes must end in a slash.
    _listener.Prefixes.Add(_host + "/");
    _listener.Start();
  }

  public void Dispose() => _listener.Close();

  /// <summary>Answers one request with the given status and body; returns the request's path, headers and body.</summary>
  private async Task<(string Path, string? Header, string Body)> AnswerOnceAsync(HttpStatusCode status, string body)
  {
    // Waits for exactly one request; any later request from the consumer is not answered here.
    var context = await _listener.GetContextAsync();
    using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
    // The whole body is read before any reply is written, so the tuple holds what the client sent.
    var received = (context.Request.Url!.AbsolutePath, context.Request.Headers["X-Ticket"], await reader.ReadToEndAsync());
    context.Response.StatusCode = (int)status;
    context.Response.ContentType = "application/json";
    var bytes = Encoding.UTF8.GetBytes(body);
    await context.Response.OutputStream.WriteAsync(bytes);
    // Closing the response completes the client's pending call.
    context.Response.Close();
    return received;
  }

  /// <summary>
  /// A new consumer for each test, using the real rest client factory and the stub host.
  /// </summary>
  private UserFeedbackConsumer Consumer() => new(new Logger(), new RestClientFactory("tests"), new Api(_host));

  /// <summary>
  /// Only the email, request type, attachment identifier and file size are asserted; 42 is the size
  /// given to AttachmentMetadata.
  /// </summary>
  private static FeedbackReport Feedback() => new("user@example.com", "HW-1", "KEY-1", "The stage display froze.",
      [new Attachment(new AttachmentMetadata("log.txt", "abc123", 42), "att-1")], "bug", "Frozen display", "Sam", "");

  [Fact]
  public async Task PostFeedback_SendsTheReportAsJsonWithExtraHeaders()
  {
    // Not awaited yet: awaiting here would block forever, because the request is only sent on the
    // next line.
    var server = AnswerOnceAsync(HttpStatusCode.OK, "true");

    var result = await Consumer().PostFeedbackAsync(Feedback(), additionalHeaders: [new UploadHeader("X-Ticket", "T-9")]);

    var (path, header, body) = await server;
    Assert.Equal("/reports/feedback", path);
    Assert.Equal("T-9", header);
    using var json = JsonDocument.Parse(body);
    Assert.Equal("user@example.com", json.RootElement.GetProperty("email").GetString());
    Assert.Equal("bug", json.RootElement.GetProperty("typeOfRequest").GetString());
    var attachment = json.RootElement.GetProperty("externalAttachments")[0];
    Assert.Equal("att-1", attachment.GetProperty("identifier").GetString());
    // The size sits under a nested "metadata" object, and property names reach the wire in camel
    // case.
    Assert.Equal(42, attachment.GetProperty("metadata").GetProperty("fileSize").GetInt64());
    // The reply body "true" becomes a SuccessResult<bool> whose Data is true.
    Assert.True(Assert.IsType<SuccessResult<bool>>(result).Data);
  }

  [Fact]
  public async Task GetCrashReportAttachmentSettings_ReadsTheLimits()
  {
    var server = AnswerOnceAsync(HttpStatusCode.OK,
        """{"maxAttachments":5,"maxAttachmentSize":1048576,"attachmentLimits":[{"extension":".mp4","sizeLimit":2048,"maxQuantity":1}]}""");

    var result = await Consumer().GetCrashReportAttachmentSettingsAsync();

    Assert.Equal("/reports/crashreportAttachmentSettings", (await server).Path);
    var settings = Assert.IsType<SuccessResult<AttachmentSettings>>(result).Data;
    Assert.Equal(5, settings.MaxAttachments);
    Assert.Equal(".mp4", Assert.Single(settings.AttachmentLimits).Extension);
  }

  [Fact]
  public async Task PostCrashReport_ServerError_GivesErrorResult()
  {
    // The body is valid JSON, so only the 500 status is what turns the outcome into an
    // ErrorResult.
    var server = AnswerOnceAsync(HttpStatusCode.InternalServerError, "\"down\"");

    var result = await Consumer().PostCrashReportAsync(new CrashReport("user@example.com", "Sam", "HW-1", "Crashed on launch", []));

    Assert.Equal("/reports/crashreport", (await server).Path);
    Assert.IsType<ErrorResult>(result);
  }
}
