/*
 * Tests that the uploader reports itself idle at once when a job's file is missing, and that it
 * deletes a file after that file's upload job ends.
 */
using System.IO.Abstractions;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Reporting.UserFeedback.AttachmentUpload;

namespace Pro.Reporting.Tests;

public sealed class AttachmentsUploaderTests
{
  /// <summary>
  /// Every job posts to port 1 on loopback; only the file and the attempt count differ between
  /// tests.
  /// </summary>
  private static AttachmentUploadJob Job(string file, int attempts) =>
    new(new AttachmentUploadDefinition(file, new Uri("http://127.0.0.1:1/upload"), 5, []), new RestClientFactory("tests"), new FileSystem(), new Logger(), attempts, 30);

  [Fact]
  public void Enqueue_AJobWhoseFileIsMissingIsDoneAtOnce()
  {
    using var uploader = new AttachmentsUploader();
    uploader.Enqueue(Job(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip"), 3));
    Assert.False(uploader.IsBusy);
  }

  [Fact]
  public async Task Enqueue_AFinishedUploadDeletesItsFile()
  {
    var file = Path.GetTempFileName();
    using var uploader = new AttachmentsUploader();
    uploader.Enqueue(Job(file, 1));
    // Polls for at most 100 × 50 ms, about five seconds, before asserting that the file is gone.
    for (var i = 0; i < 100 && File.Exists(file); i++) await Task.Delay(50);
    Assert.False(File.Exists(file));
  }
}
