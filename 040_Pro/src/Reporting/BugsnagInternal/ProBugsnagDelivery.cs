/*
 * Delivers Bugsnag payloads over HTTP and keeps failed ones on disk for a later retry. Send
 * serializes a payload and hands it to HTTPSend, which may rewrite it as a multipart minidump
 * upload, posts it through a RestSharp client and, on failure, writes an .unsent file. On
 * construction a background task deletes old files, then reads each remaining .unsent file into a
 * ResentPayload and sends it again. A resent payload carries its file path in a private header, so
 * HTTPSend can delete the file once the post succeeds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Bugsnag;

using Pro.Common.Collections;
using Pro.Common.HTTP;

using RestSharp;

namespace Pro.Reporting.BugsnagInternal;

internal class ProBugsnagDelivery : IDelivery
{
	/// <summary>
	/// Rebuilds a payload from a file written by WriteUnsentFile, reading the same layout; IsValid
	/// stays false on any mismatch or exception.
	/// </summary>
	private class ResentPayload : IPayload
	{
		public KeyValuePair<string, string>[] Headers { get; } = [];
		public Uri Endpoint { get; }
		// Resent payloads go out through HTTPSend, which uses no proxy.
		public System.Net.IWebProxy Proxy => null;
		
		public bool IsValid { get; }

		private readonly byte[] _payload = [];
		
		public ResentPayload(string filename)
		{
			var headers = new Dictionary<string, string>();
			var standardHeaders = new[] { "Content-Type", "Host" };
			try
			{
				using var readFile = File.OpenRead(filename);
				using var reader = new BinaryReader(readFile);
				
				var tag = reader.ReadString();
				var fileFormat = reader.ReadInt32();

				// The tag and format marker must match what WriteUnsentFile writes; otherwise the
				// file is skipped and Endpoint stays null.
				if (tag != "Unsent crash report".PadRight(32) || fileFormat != 118292480)
				{
					return;
				}
				
				Endpoint = new Uri(reader.ReadString());

				// Header name/value pairs end at an empty name.
				while (true)
				{
					var header = reader.ReadString();
					if (header == string.Empty) break;

					var value = reader.ReadString();

					// Content-Type and Host are stored under an X-Pro-Unsent prefix, so a stored
					// Content-Type becomes InternalContentTypeHeader, which HTTPSend turns back
					// into the request content type.
					if (standardHeaders.FindIndex(headerKey => headerKey == header) == -1)
					{
						headers.Add(header, value);
					}
					else
					{
						headers.Add("X-Pro-Unsent" + header, value);
					}
				}

				// A zero length leaves the empty array, so Serialize never returns null here.
				var payloadLength = reader.ReadInt32();
				if (payloadLength != 0)
				{
					_payload = reader.ReadBytes(payloadLength);
				}

				// Carries the source path to HTTPSend, which deletes the file after a successful
				// post and keeps it after a failed one.
				headers.Add(InternalUnsetFileNameHeader, filename);
				Headers = [.. headers];
				IsValid = true;
			}
			catch
			{
				return;
			}
		}

		public byte[] Serialize() => _payload;
	}
	
	/// <summary>
	/// Private header names passed from ResentPayload to HTTPSend; HTTPSend consumes both and never
	/// sends them.
	/// </summary>
	private const string InternalContentTypeHeader = "X-Pro-UnsentContent-Type";
	
	private const string InternalUnsetFileNameHeader = "UnsentFileName";
	
	private readonly IRestClientFactory _restClientFactory;
	
	private readonly IConfiguration _configuration;

    internal ProBugsnagDelivery(IRestClientFactory restClientFactory, IConfiguration configuration)
    {
	    _restClientFactory = restClientFactory;
	    _configuration = configuration;
	    
        // Runs as an unawaited task, so construction does not wait on disk I/O; cleanup runs
        // first, so expired .unsent files are gone before any resend.
        _ = Task.Run(() =>
        {
            RemoveOldErrorFiles();
            QueueUnsentReports();
        });
    }

    
    
    /// <summary>
    /// Deletes every file in the app directory, whatever its extension, that was last written more
    /// than 90 days ago; a file whose time cannot be read is skipped.
    /// </summary>
    private static void RemoveOldErrorFiles()
    {
	    Stargazer.GetAppInfo(out var directory, out _, out _);
	    var filesExceedingLifetime = new List<string>();

	    try
	    {
		    foreach (var filename in Directory.EnumerateFiles(directory))
		    {
			    try
			    {
				    if (DateTime.Now - File.GetLastWriteTime(filename) > TimeSpan.FromDays(90))
				    {
					    filesExceedingLifetime.Add(filename);
				    }
			    }
			    catch
			    {
				    continue;
			    }
		    }
	    }
	    catch
	    {
		    // ignored: delete whatever was collected so far
	    }

	    foreach (var filename in filesExceedingLifetime)
	    {
		    try
		    {
			    File.Delete(filename);
		    }
		    catch
		    {
			    // ignored: no retry, maybe some other background try will succeed
		    }
	    }
    }
    
    /// <summary>
    /// Invalid files are not sent and stay in place.
    /// </summary>
    private void QueueUnsentReports()
    {
	    Stargazer.GetAppInfo(out var directory, out _, out _);
	    var files = Directory.EnumerateFiles(directory, "*.unsent");
	    foreach (var filename in files)
	    {
		    var resentPayload = new ResentPayload(filename);
		    
		    if (resentPayload.IsValid)
		    {
			    Send(resentPayload);
		    }
	    }
    }

    /// <summary>
    /// A null serialization sends nothing; any exception goes to the trace and is not rethrown.
    /// </summary>
    public void Send(IPayload payload)
    {
	    try
	    {
		    var report = payload.Serialize();
	        if (report != null)
	        {
		        HTTPSend(payload.Endpoint, payload.Headers, report);
	        }
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex); // Might be nice to do something with if this fails to send. Should only ever be developer errors.
        }
    }

	/// <summary>
	/// endpointString holds a URL and a minidump path joined by '|'; the body becomes multipart
	/// form data with the report as the "event" field and the dump file as "upload_file_minidump".
	/// </summary>
	private static byte[] MakeMinidumpContent(string endpointString, byte[] report, out Uri newEndpoint, out string newContentType)
	{
		var endpointAndFile = endpointString.Split('|');
		newEndpoint = new Uri(endpointAndFile[0]);
		var minidumpFile = endpointAndFile[1];
		newContentType = "multipart/form-data;boundary=BOUNDARY";
		var encoding = new UTF8Encoding();
		var boundary = encoding.GetBytes("\r\n--BOUNDARY");
		var eventNameHeader = encoding.GetBytes("\r\nContent-Disposition: form-data; name=\"event\"\r\n\r\n");
		var fileHeader = encoding.GetBytes("\r\nContent-Disposition: form-data; name=\"upload_file_minidump\"; filename=\"crash.dmp\"\r\n" + "Content-Type: application/octet-stream\r\n\r\n");
		var multipartFooter = encoding.GetBytes("--\r\n");
		
		var file = File.ReadAllBytes(minidumpFile);
		
		return boundary
			.Concat(eventNameHeader)
			.Concat(report)
			.Concat(boundary)
			.Concat(fileHeader)
			.Concat(file)
			.Concat(boundary)
			.Concat(multipartFooter)
			.ToArray();
	}

	private static void WriteUnsentFile(Uri endpoint, Dictionary<string, string> headers, byte[] content, string contentType)
	{
		try
		{
			Stargazer.GetAppInfo(out var appDirectory, out _, out var appId);
			var reportName = Stargazer.GetReportName(appId);
			// The name ends with the first label of the host, so host "a.b.c" gives "<report
			// name>_a.unsent"; a later failure with the same report name and host overwrites it.
			var host = endpoint.Host.Split('.')[0];
			using var outFile = File.Create(Path.Combine(appDirectory, $"{reportName}_{host}.unsent"));
			using var writer = new BinaryWriter(outFile);
			writer.Write("Unsent crash report".PadRight(32));
			writer.Write(118292480);
			writer.Write(endpoint.ToString());
			
			foreach (var pair in headers)
			{
				writer.Write(pair.Key);
				writer.Write(pair.Value);
			}
			// Saved as an extra header because the layout has no content-type field; HTTPSend
			// reads it back on resend.
			writer.Write(InternalContentTypeHeader);
			writer.Write(contentType);
			
			writer.Write(string.Empty);
			writer.Write(content.Length);
			writer.Write(content);
		}
		catch
		{
			// ignored
		}
	}

    private void HTTPSend(Uri endpoint, KeyValuePair<string, string>[] headers, byte[] report)
    {
	    var endpointString = endpoint.ToString();
		var newContentType = "application/json";
		var newReport = report;
		// A '|' marks a minidump upload, which replaces both the endpoint and the JSON content
		// type. The rewritten endpoint and body are what get cached, so a resend needs no second
		// rewrite.
		if (endpointString.Contains('|'))
		{
			newReport = MakeMinidumpContent(endpointString, report, out endpoint, out newContentType);
		}
	        
        // A Bugsnag-Sent-At header read from a resent file overwrites this fresh timestamp in the
        // loop below.
        var unsentFileHeaders = new Dictionary<string, string>
	        { { "Bugsnag-Sent-At", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture) } };
	    string? unsentFileName = null;
	    foreach (var header in headers)
	    {
		    switch (header.Key)
		    {
				case InternalContentTypeHeader:
					newContentType = header.Value;
					continue;
				case InternalUnsetFileNameHeader:
					unsentFileName = header.Value;
					continue;
		    }
		    // for the record, `IDelivery` implementor needs to copy the headers - the ones being set on Payload content we have received can be re-used in many IDelivery instances.
		    unsentFileHeaders[header.Key] = header.Value;
	    }

	    // Only a resent payload has a file to delete, and this stays true only when its post
	    // succeeds.
	    var deleteUnsentFile = unsentFileName is not null;
	    try
	    {
		    var client = _restClientFactory.Get(options =>
		    {
			    options.BaseUrl = endpoint;
			    options.Proxy = _configuration.Proxy;
		    });
		    var request = new RestRequest();
		    foreach (var pair in unsentFileHeaders)
		    {
			    request.AddHeader(pair.Key, pair.Value);
		    }

		    request.AddBody(newReport, newContentType);
		    
		    var result = client.ExecutePost(request);

		    if (!result.IsSuccessful)
		    {
			    // still unsent
			    if (deleteUnsentFile)
			    {
				    // this was an unsent file, just keep it around until next time
				    deleteUnsentFile = false;
			    }
			    else
			    {
				    // if it failed, cache it to send later
				    WriteUnsentFile(endpoint, unsentFileHeaders, newReport, newContentType);
			    }
		    }
	    }
	    catch
	    {
		    // another catch-all, but this would only be for network failures probably. Cache the request to resend later.
		    if (deleteUnsentFile)
		    {
			    // this was an unsent file, just keep it around until next time
			    deleteUnsentFile = false;
		    }
		    else
		    {
			    // if it failed, cache it to send later
			    WriteUnsentFile(endpoint, unsentFileHeaders, newReport, newContentType);
		    }
	    }

	    if (deleteUnsentFile && File.Exists(unsentFileName))
	    {
		    File.Delete(unsentFileName);
	    }
    }
}
