using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.DO.Storage;
using Pro.DO.Token;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.Utility;
using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Migration.RVData;
using ProPresenter.DO.Settings;
using static ProPresenter.DO.Settings.General;
using ProPresenterCore.ProCore.Interop;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Pro.Common;
using Pro.Common.Collections;
using System.IO;
using System.Web;
using Pro.Serialization;
using Pro.DO.Application;

namespace ProPresenter.DO.Import.Handlers;

internal partial class Pro6RALVAVIATemplateHandler : IRequestHandler
{
	/// <summary>
	/// Claims only a pro6 data file whose base name is exactly "RALVAVIA" (case-sensitive); other pro6
	/// data files go to other handlers.
	/// </summary>
	public bool CanHandle(IImportRequest request)
	{
		string filename = (request as FileImportRequest)?.Filename;

		// A non-file request gives a null filename, which the whitespace check rejects before the
		// extension test.
		return !filename.NullableIsNullOrWhiteSpace() && filename.IsPro6DataFile() && Path.GetFileNameWithoutExtension(filename).Equals("RALVAVIA");
	}

	public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
		// Everything runs synchronously; the returned task is already complete.
		Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
		return ValueTask.CompletedTask;
	}

	/// <summary>
	/// Group 2 holds the attribute value; it runs to the next double quote, which closes the
	/// attribute.
	/// </summary>
	[GeneratedRegex(@"(CopyrightTextTemplate=""([^""]*)"")")]
	private partial Regex CopyRightTextRegex();

	/// <summary>
	/// The lazy group stops at the first closing bracket: "[!PLACEHOLDER Title]" gives group 1 "
	/// Title".
	/// </summary>
	[GeneratedRegex(@"\[!PLACEHOLDER(.*?)\]")]
	private partial Regex PlaceholderRegex();

	private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
		// The lazy cast throws during enumeration, outside the try, for any request that is not a
		// file request.
		foreach (var request in requests.Cast<FileImportRequest>())
		{
			if (process.ImportCanceled)
				return;

			updateStatus(request, ImportStatus.Migrating);

			try
			{
				// The empty extension gives a temp path that is filled with the edited XML further
				// down.
				var legacyFile = ImportHelper.GetTempFile(string.Empty);
				var templateText = string.Empty;

				if (XHelper.TryReadFile<RVCCLIPresentation>(request.FullName, out var file))
				{
					templateText = file.CopyrightTextTemplate;
				}

				// The file is read only if access can be obtained; otherwise nothing happens and
				// no completion is sent.
				if (FileHelper.WaitForFileAccess(request.FullName))
				{
					var doc = File.ReadAllText(request.FullName);

					var copyrightRegex = CopyRightTextRegex();
					var placeholderRegex = PlaceholderRegex();
					var match = copyrightRegex.Match(doc);

					if (match.Success && match.Groups.Count == 3)
					{
						var text = match.Groups[2].Value;
						// Decoding turns the escaped attribute text into plain text, e.g. "&amp;"
						// becomes "&".
						text = HttpUtility.HtmlDecode(text);
						var prevPlaceholderLength = 0;

						List<RALVAVIAToken> tokens = new List<RALVAVIAToken>();

						foreach (var placeholderMatch in placeholderRegex.Matches(text).OfType<Match>().Where(m => m.Success))
						{
							var placeholder = placeholderMatch.Groups[1].Value;
							RALVAVIAToken token = null;

							var index = placeholderMatch.Index - prevPlaceholderLength;

							// The first matching keyword wins, so the order of these checks
							// decides the type when a placeholder contains several keywords.
							if (placeholder.Contains("Title"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.Title);
							}
							else if (placeholder.Contains("Author"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.Author);
							}
							else if (placeholder.Contains("Copyright Year"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.CopyrightYear);
							}
							else if (placeholder.Contains("Publisher"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.Publisher);
							}
							else if (placeholder.Contains("License Number"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.LicenseNumber);
							}
							else if (placeholder.Contains("Artist"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.Artist);
							}
							else if (placeholder.Contains("Song Number"))
							{
								token = new RALVAVIAToken(RALVAVIATokenType.SongNumber);
							}

							// Unrecognised placeholders produce no token but are still removed
							// from the text and counted in the offset.
							if (token != null)
							{
								token.Index = index;
								tokens.Add(token);
							}

							prevPlaceholderLength += placeholderMatch.ToString().Length;
						}

						// With no dispatcher the settings are left unchanged; the call is not
						// awaited, so it may run after the file work below.
						process.Dispatcher?.InvokeAsync(() =>
						{
							// Placeholders are removed here, so the stored text matches the token
							// offsets computed above.
							ProPresenter.DO.Settings.General.Settings.RALVAVIALayoutData.Text = PlaceholderRegex().Replace(text, "");
							ProPresenter.DO.Settings.General.Settings.RALVAVIALayoutData.Tokens.Clear();
							ProPresenter.DO.Settings.General.Settings.RALVAVIALayoutData.Tokens.AddRange(tokens);
						});
					}

					// remove the copyright stuff, and update with the new file name so it gets read properly.
					doc = CopyRightTextRegex().Replace(doc, "");
					// Replace swaps every occurrence in the text, not only the root element name.
					doc = doc.Replace("RVCCLIPresentation", "RVPresentationDocument");

					if (FileHelper.WaitForFileAccess(legacyFile))
					{
						File.WriteAllText(legacyFile, doc);

						var tempFile = ImportHelper.GetTempFile(string.Empty);

						// migrate the RALVAVIA slide document from pro6 to pro7
						if (proCore is null || proCore.MigrateDocument(legacyFile, tempFile, ProMigrationType.Template) != 0)
						{
							// A missing core or any nonzero migration result ends this request in
							// the catch below.
							throw new Exception("Failed to migrate Pro6 to Pro7 document");
						}

						if (FileHelper.WaitForFileAccess(tempFile) && ProtoHelper.TryReadFile<Pro.SerializationInterop.RVProtoData.Presentation>(tempFile, out var ralvaviaLicense))
						{
							// extract the template slide from the migrated document
							var slide = ralvaviaLicense?.Cues
							.SelectMany(c => c.Actions)
							.Select(a => a.Slide)
							.Select(s => s.Presentation)
							.Select(p => p.BaseSlide)
							.FirstOrDefault();

							// The last element holding text gets the RALVAVIA data link, so live
							// licence text is shown there.
							var elem = slide?.Elements.LastOrDefault(e => e.Element_.Text != null);

							// If no slide or text element was found, no link is added, yet the
							// document is still written with whatever slide was found.
							elem?.DataLinks.Add(new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink()
							{
								RalvaviaText = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RALVAVIAText()
							});

							// create a new RALVAVIA document
							var ralvaviaDocument = new RALVAVIADocument()
							{
								ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
								RalvaviaLicense = DataVault.RALVAVIAPresentation?.License,
								DisplayType = DataVault.RALVAVIAPresentation.DisplayType.ToProtoDisplayType(),
								EnableRalvaviaDisplay = DataVault.RALVAVIAPresentation.Display,
								Template = new Pro.SerializationInterop.RVProtoData.Template.Types.Slide()
								{
									BaseSlide = slide,
									Name = string.Empty
								}
							};

							// The migrated temp file is overwritten in place with the new RALVAVIA
							// document.
							if (FileHelper.WaitForFileAccess(tempFile))
							{
								// write the new RALVAVIA document and update the import request
								ProtoHelper.WriteFile(tempFile, ralvaviaDocument);

								request.ChangeFile(tempFile);
								// The fixed name "RALVAVIA" is used whatever the request was
								// called before.
								request.ChangeName("RALVAVIA");

								// Completed as a Theme import whose target is the configuration
								// folder.
								handlingComplete(request, RequestHandlerType.Theme, new FileImportResult(request.FullName, CommonPaths.Configuration, null, true, false, null));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// This also catches the migration failure thrown above.
				Log.Error(ex);
				handlingComplete(request, RequestHandlerType.Unknown, null);
			}
		}
	}
}
