/*
 * Converts older PRO4 presentation files to PRO5, either in place for a list of paths or by
 * copying whole PRO4 library folders into PRO5 library folders on a background worker. Both routes
 * turn library watching off while files change. Name clashes go through one file-exists dialog
 * whose answer can apply to all later clashes. Each converted presentation has its slides
 * regrouped by their labels, and afterwards watching is switched back on and documents are
 * reloaded on the UI thread.
 */
namespace ProPresenter.UI.Plugin
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Threading;
	using System.Windows;
	using ProPresenter.BO.Common;
	using ProPresenter.BO.Common.Preferences;
	using ProPresenter.BO.Plugin;
	using ProPresenter.BO.RenderingEngine.Entities;
	using ProPresenter.BO.RenderingEngine.Entities.Interface;
	using ProPresenter.Common;
	using ProPresenter.UI.Plugin.ViewModel;
	using ProPresenter.UI.Tools;
	using RVFileExistsUserResponses = ProPresenter.Common.RVFileExistsUserResponses;

	public class RVConvertPro4FilesManager
	{
		/// <summary>
		/// Paths to convert in place; replaced on each non-empty ConvertPro4ToPro5 call.
		/// </summary>
		private List<string> PresentationFilePaths;
		/// <summary>
		/// Last file-exists answer. Once _applyAll is true this instance never shows the dialog
		/// again, so this answer is reused for every later clash, in later calls too.
		/// </summary>
		private RVFileExistsUserResponses _userResponce;
		private bool _applyAll;

		public RVConvertPro4FilesManager()
		{
			this.PresentationFilePaths = new List<string>();
		}

		/// <summary>
		/// An empty list does nothing. With the message, conversion runs only if the dialog returns
		/// OK.
		/// </summary>
		public void ConvertPro4ToPro5(List<string> filePaths, bool showConvertingProMessage)
		{
			if (filePaths.Count > 0)
			{
				this.PresentationFilePaths.Clear();
				this.PresentationFilePaths.AddRange(filePaths);
				if (showConvertingProMessage)
				{
					RVConvertingPro4CheckDialog convertingDialog = new RVConvertingPro4CheckDialog();
					RVWindowManager.GetInstance().SetPreferencesAsParent(convertingDialog);
					convertingDialog.ShowDialog();
					if (convertingDialog.UserResponce == MessageBoxResult.OK)
					{
						this.ConvertPro4Document();
					}
				}
				else
				{
					this.ConvertPro4Document();
				}
			}
		}

		/// <summary>
		/// Returns as soon as the worker starts. The WorkerData order matters: the mappers must be
		/// at index 0 and the media flag at index 1.
		/// </summary>
		public void ImportPro4UserData(RVObservableCollection<RVPro4Pro5LocationMapper> pro4Pro5LocationMappers, bool includeMedia)
		{
			RVBackgroundWorker worker = new RVBackgroundWorker();
			worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ImportPro4Worker_DoWork);
			worker.WorkerData.Add(pro4Pro5LocationMappers);
			worker.WorkerData.Add(includeMedia);
			worker.RunWorkerAsync();
		}

		private void ImportPro4Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			RVBackgroundWorker worker = sender as RVBackgroundWorker;
			if (worker != null)
			{
				RVObservableCollection<RVPro4Pro5LocationMapper> pro4Pro5LocationMappers = worker.WorkerData[0] as RVObservableCollection<RVPro4Pro5LocationMapper>;
				if (pro4Pro5LocationMappers != null)
				{
					bool includeMedia = (worker.WorkerData[1] != null) ? (bool)worker.WorkerData[1] : false;
					var libraryToImport = pro4Pro5LocationMappers.Where(item => item.AllowImport);
					if ((libraryToImport != null) && (libraryToImport.Count() > 0))
					{
						RVImportProgressWindow progressWindow = null;
						// The progress window is built on the UI thread; if it is still null
						// afterwards, the file stage is skipped but the data import below still
						// runs.
						RVBOHelper.DispatchIfRequired(() =>
						{
							progressWindow = new RVImportProgressWindow();
							IRVSession session = Thread.CurrentPrincipal as IRVSession;
							progressWindow.PlacementTarget = ((ProPresenterLayout)session.MainWindow).ToolbarGrid;
							progressWindow.IsOpen = true;
							return;
						});

						if (progressWindow != null)
						{
							// The finally block turns watching back on and reloads documents even
							// if a copy or conversion throws.
							RVPresentationDocument.SwitchLibraryWatch(false);
							try
							{
							RVPreferencesGeneral generalPrefs = RVPreferencesGeneral.GetInstance();
							var pro5WorkspaceLocation = generalPrefs.SelectedLibraryFolder;
							foreach (var item in libraryToImport)
							{
								// Only top-level files with the PRO4 extension are converted;
								// subfolders are ignored.
								var fileList = Directory.GetFiles(item.Pro4LibraryLocation, "*" + RVFileExtensions.PRO4, SearchOption.TopDirectoryOnly);
								AddInLibraryCollection(generalPrefs, item);

								foreach (var itemFile in fileList)
								{
									// This break leaves only the current library's file loop, so
									// the outer loop still visits and registers the remaining
									// libraries.
									if (progressWindow.CancelOperation)
									{
										break;
									}
									string convertedPro5Name = Path.GetFileNameWithoutExtension(itemFile) + RVFileExtensions.PRO5;
									string convertedPro5Path = Path.Combine(item.Pro5LibraryLocation, convertedPro5Name);
									progressWindow.Dispatcher.Invoke(() =>
									{
										progressWindow.SetMessge(convertedPro5Name, item.Pro4LibraryName);
									});
									if (File.Exists(convertedPro5Path))
									{
										this.OpenFileAlreadyExistDialog(convertedPro5Name);
										switch (this._userResponce)
										{
											case RVFileExistsUserResponses.Skip:
												continue;
											case RVFileExistsUserResponses.KeepBoth:
												// Picks a numbered free name, e.g. Song taken gives
												// Song 1.
												convertedPro5Path = this.Validate(convertedPro5Path);
												break;
											case RVFileExistsUserResponses.Overwrite:
												File.Delete(convertedPro5Path);
												break;
											default:
												break;
										}
									}
									// The PRO4 original is copied, not moved, so the old library
									// stays intact; conversion then rewrites the copy.
									File.Copy(itemFile, convertedPro5Path);
									this.ConvertPro4PresentationToPro5(convertedPro5Path);
								}
							}

							}
							finally
							{
							progressWindow.Dispatcher.Invoke(() =>
							{
								progressWindow.IsOpen = false;
							});
							RVPresentationDocument.SwitchLibraryWatch(true);
							RVBOHelper.DispatchIfRequired(() =>
							{
								RVPresentationDocument.Load();
								return;
							});
							}
						}
					}
					// Runs even when no library was marked for import or the file stage was
					// cancelled.
					RVPro4Importer.ImportLibraryPlaylist(pro4Pro5LocationMappers, includeMedia);
					RVPro4Importer.Import(includeMedia);
					if (includeMedia)
					{
						RVPro6StageDisplayViewModel.GetInstance().CurrentLayout = null;
					}
				}
			}
		}

		/// <summary>
		/// Each slide with a non-blank label opens a new group with that label and color, and later
		/// unlabeled slides join it; slides before the first label share one unlabeled group.
		/// Example: A(Verse), B, C(Chorus) gives Verse[A,B], Chorus[C]; X, Y, Z(Verse) gives [X,Y],
		/// Verse[Z]. The result is saved over targetPath.
		/// </summary>
		private void ConvertPro4PresentationToPro5(string targetPath)
		{
			RVPresentationInfo presInfo = RVPresentationInfo.Load(targetPath);
			RVPresentation pres = presInfo.Presentation;
			// A snapshot is needed because each slide is removed from pres.Slides inside the loop.
			List<IRVDisplaySlide> slides = pres.Slides.ToList<IRVDisplaySlide>();
			RVSlideGroup currentSlideGroup = null;
			foreach (var item in slides)
			{
				if ((item.Label != null) && (!string.IsNullOrWhiteSpace((item.Label.Label))))
				{
					currentSlideGroup = new RVSlideGroup();
					currentSlideGroup.Label = new RVColoredLabel(item.Label.Label, item.Label.LabelColor);
					pres.AddSlideGroup(currentSlideGroup);
					// The label now lives on the group, so it is cleared from the slide.
					item.Label = null;
				}
				if (currentSlideGroup == null)
				{
					currentSlideGroup = new RVSlideGroup();
					pres.AddSlideGroup(currentSlideGroup);
					item.Label = null;
				}
				pres.RemoveSlide(item);
				currentSlideGroup.AddSlide(item, true);
			}

			presInfo.Save();
		}

		/// <summary>
		/// Creates the folder if needed, then on the UI thread adds it under the PRO4 library name
		/// unless an entry with exactly this location string exists.
		/// </summary>
		private static void AddInLibraryCollection(RVPreferencesGeneral generalPrefs, RVPro4Pro5LocationMapper item)
		{
			if (!Directory.Exists(item.Pro5LibraryLocation))
			{
				Directory.CreateDirectory(item.Pro5LibraryLocation);
			}
			RVBOHelper.DispatchIfRequired(() =>
			{
				if (generalPrefs.LibraryFolders.Where(libFolder => libFolder.Location.Equals(item.Pro5LibraryLocation)).Count() == 0)
				{
					RVLibraryFolder libFolder = new RVLibraryFolder(item.Pro4LibraryName, item.Pro5LibraryLocation);
					generalPrefs.LibraryFolders.Add(libFolder);
				}
			});
		}

		/// <summary>
		/// _userResponce changes only when the dialog is shown; otherwise the caller reads the
		/// stored answer. Dispatching lets the import worker call this too.
		/// </summary>
		private void OpenFileAlreadyExistDialog(string presentationName)
		{
			if (!this._applyAll)
			{
				RVBOHelper.DispatchIfRequired(() =>
				{
					ProPresenter.UI.Tools.RVFileAlreadyExistsErrorDialog fileAlreadyExistsDiag = new ProPresenter.UI.Tools.RVFileAlreadyExistsErrorDialog(presentationName, "Library");
					fileAlreadyExistsDiag.Topmost = true;
					fileAlreadyExistsDiag.ShowDialog();
					this._applyAll = fileAlreadyExistsDiag.ApplyAll;
					this._userResponce = fileAlreadyExistsDiag.UserResponse;
				});
			}
		}


		/// <summary>
		/// Renames each PRO4 file to the PRO5 extension in its own folder, so the old name is gone,
		/// then regroups its slides.
		/// </summary>
		private void ConvertPro4Document()
		{
			RVPresentationDocument.SwitchLibraryWatch(false);
			try
			{
			foreach (var item in this.PresentationFilePaths)
			{
				string convertedPro5Name = Path.GetFileNameWithoutExtension(item) + RVFileExtensions.PRO5;
				string convertedPro5Path = Path.Combine(Path.GetDirectoryName(item), convertedPro5Name);
				if (File.Exists(convertedPro5Path))
				{
					this.OpenFileAlreadyExistDialog(convertedPro5Name);

					switch (this._userResponce)
					{
						case RVFileExistsUserResponses.Skip:
							continue;
						case RVFileExistsUserResponses.KeepBoth:
							convertedPro5Path = this.Validate(item);
							break;
						case RVFileExistsUserResponses.Overwrite:
							File.Delete(convertedPro5Path);
							break;
						default:
							break;
					}
				}
				File.Move(item, convertedPro5Path);
				this.ConvertPro4PresentationToPro5(convertedPro5Path);
			}
			}
			finally
			{
			RVPresentationDocument.SwitchLibraryWatch(true);
			RVBOHelper.DispatchIfRequired(() =>
			{
				RVPresentationDocument.Load();
				return;
			});
			}
		}

		#region Methods
		/// <summary>
		/// Returns filePath if free; otherwise tries the base name plus " 1", " 2" and so on with
		/// the PRO5 extension in the same folder. Pass i = 0 only advances the counter, and
		/// numbering always starts from the original base name: Song, Song 1, Song 2, never Song 1
		/// 1.
		/// </summary>
		private string Validate(string filePath)
		{
			int i = 0;
			string baseName = Path.GetFileNameWithoutExtension(filePath);
			StringBuilder fileName = new StringBuilder(Path.GetFileNameWithoutExtension(filePath));
			while (i < Int32.MaxValue)
			{
				if (File.Exists(filePath))
				{
					fileName = new StringBuilder(baseName);
					if (i != 0)
					{
						fileName.Append(" ");
						fileName.Append(i);
						fileName.Append(RVFileExtensions.PRO5);
						filePath = System.IO.Path.Combine(Path.GetDirectoryName(filePath), fileName.ToString());
					}
					i++;
				}
				else
				{
					break;
				}
			}
			return filePath;
		}
		#endregion
	}
}
