/*
 * Writes presentations to a chosen folder in the pro4 format and asks the user what to do about
 * names that already exist there. The list overload checks each presentation for an existing
 * target file. It then sends the presentation through the duplicate prompt or straight to the
 * single overload, which flags the presentation and its cues before calling Export.
 */
namespace ProPresenter.BO.Plugin
{
using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.Common;
using System.Collections.Generic;
using System.IO;

    [System.Obsolete("Use MigrationClient in ProPresenter.Model DLL")]
    public static class RVExportManager
{
    /// <summary>
    /// Holds whether the current presentation's target file already exists; it is reset at the
    /// start of each pass.
    /// </summary>
    public static bool ShowOverWriteDialog { get; set; }

    public static void ExportPresentationAsPro4(List<IRVPresentation> presentations, string selectedPath)
    {
        ShowOverWriteDialog = false;

        bool applyToall = false;

        bool doOverWrite = false;

        //Check if any of the files already exist so that should be
        //intimated to user, before exporting the files.
        foreach (IRVPresentation presentation in presentations)
        {
            ShowOverWriteDialog = false;

            if (File.Exists(Path.Combine(selectedPath, presentation.Name + RVFileExtensions.PRO4)))
            {
                ShowOverWriteDialog = true;                
            }

            // After an ApplyAll answer the prompt is not shown again. With Overwrite, every
            // remaining presentation is exported; otherwise every remaining one is skipped,
            // whether or not its file exists.
            if (applyToall && doOverWrite)
            {
                ExportPresentationAsPro4(presentation, selectedPath);
                continue;
            }
            else if(applyToall)
            {
                continue;
            }

            if (ShowOverWriteDialog)
            {
                string response = RVUIServices.PromptToFileDuplicate(false, presentation.Name + RVFileExtensions.PRO4, selectedPath);

                // An answer with both ApplyAll and Overwrite exports this presentation and all
                // later ones. ApplyAll alone skips them, so choosing it on the second of five
                // files leaves files two to five unexported.
                if (response.Contains("ApplyAll"))
                {
                    if (response.Contains("Overwrite"))
                    {
                        doOverWrite = true;

                        ExportPresentationAsPro4(presentation, selectedPath);
                    }

                    ShowOverWriteDialog = false;

                    applyToall = true;

                    continue;
                }
                else if (response.Equals("Cancel"))
                {
                    continue;
                }
                else if (response.Equals("Overwrite"))
                {
                    ExportPresentationAsPro4(presentation, selectedPath);
                }
                else
                {
                    continue;
                }
            }
            else
            {
                ExportPresentationAsPro4(presentation, selectedPath); 
            }
        }
    }

   
    public static void ExportPresentationAsPro4(IRVPresentation presentation, string selectedPath)
    {
        // Flags are set on the presentation and on each cue of every slide before Export runs;
        // only the presentation flag is cleared when it returns.
        presentation.IsPro4Presentation = true;

        foreach(RVDisplaySlide slide in presentation.Slides)
        {
            foreach(RVCue cue in slide.Cues)
            {
                cue.IsPro4Cue = true;
            }
        }

        presentation.Export(Path.Combine(selectedPath, presentation.Name + RVFileExtensions.PRO4));
        
        presentation.IsPro4Presentation = false;
    }
   
}
}
