using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The main window's view model, shared by the library, playlists, editor, Bible viewer and media
    /// bins: what presentation and slide are active and the main window's view settings.
    /// </summary>
    public partial class RVLayoutViewModel : INotifyPropertyChanged
    {
        private static RVLayoutViewModel _layoutViewModel;
        private static readonly Object _syncLock = new Object();

        private RVLayoutViewModel()
        {
        }

        public static RVLayoutViewModel GetLayoutViewModel()
        {
            if (_layoutViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_layoutViewModel == null)
                        _layoutViewModel = new RVLayoutViewModel();
                }
            }
            return _layoutViewModel;
        }

        /// <summary>
        /// Set by the preferences while unregistered modules are tried out in demo mode.
        /// </summary>
        public static bool AreModulesInDemoMode { get; set; }

        /// <summary>Plays the background layer on the output.</summary>
        public void PlayBackground()
        {
            RenderEngine.GetInstance().PlayBackground();
        }

        /// <summary>Pauses the background layer on the output.</summary>
        public void PauseBackground()
        {
            RenderEngine.GetInstance().PauseBackground();
        }

        /// <summary>Adds the prop (a slide of the props presentation) to the output.</summary>
        public void PlayProps(IRVDisplaySlide prop)
        {
            RenderEngine.GetInstance().PlaySlide(prop, false, true, RenderingMode.Append, false);
        }

        /// <summary>Takes the prop off the output.</summary>
        public void ClearProps(IRVDisplaySlide prop)
        {
            RenderEngine.GetInstance().PlaySlide(prop, false, true, RenderingMode.Remove, false);
        }

        /// <summary>Adds the mask (a slide of the masks presentation) to the output.</summary>
        public void PlayMasks(IRVDisplaySlide mask)
        {
            RenderEngine.GetInstance().PlaySlide(mask, false, true, RenderingMode.Append, false);
        }

        /// <summary>Takes the mask off the output.</summary>
        public void ClearMasks(IRVDisplaySlide mask)
        {
            RenderEngine.GetInstance().PlaySlide(mask, false, true, RenderingMode.Remove, false);
        }

        /// <summary>Shows the output window if it is hidden.</summary>
        public void ShowOutput()
        {
            RenderEngine.GetInstance().ShowOutput();
        }

        /// <summary>Shows the output window if hidden, else hides it.</summary>
        public void SwitchOutput()
        {
            RenderEngine.GetInstance().ToggleOutput();
        }

        /// <summary>Gives the presentations selected in the library the category the command carries.</summary>
        public void ChangeCategorySelectedPresentations(object sender, ExecutedRoutedEventArgs e)
        {
            ChangeCategorySelectedLibraryPresentations(SelectedPresentations, Convert.ToString(e.Parameter));
        }

        public void ChangeCategorySelectedLibraryPresentations(List<RVPresentationInfo> presentations, string category)
        {
            if (presentations == null)
                return;
            foreach (RVPresentationInfo info in presentations)
                info.Category = category;
        }

        /// <summary>
        /// Gives the selected presentations the size the command carries (a Size or its text, e.g.
        /// "1024,768"); without one, the custom size dialog asks for it.
        /// </summary>
        public void ChangeSelectedPresentationsSize(object sender, ExecutedRoutedEventArgs e)
        {
            List<RVPresentationInfo> presentations = SelectedPresentations;
            if (presentations == null || presentations.Count == 0)
                return;
            Size size;
            if (e.Parameter is Size)
                size = (Size)e.Parameter;
            else
            {
                try
                {
                    size = Size.Parse(Convert.ToString(e.Parameter));
                }
                catch (Exception)
                {
                    RVCustomPresentationSizeDialog.ShowCustomPresentationSizeDialog(presentations);
                    return;
                }
            }
            foreach (RVPresentationInfo info in presentations)
            {
                if (info.Presentation != null)
                {
                    info.Presentation.Width = (float)size.Width;
                    info.Presentation.Height = (float)size.Height;
                }
            }
        }

        /// <summary>Leaves no presentation active (the editor shows none until one is chosen).</summary>
        public void ResetActivePresentation()
        {
            ActivePresentation = null;
        }

        /// <summary>Closes what the output holds open (DVD, PowerPoint) as the program quits.</summary>
        public void ApplicationQuit()
        {
            RenderEngine.GetInstance().Close();
        }

        /// <summary>Adds the slides selected in the editor to the template group.</summary>
        public void AddSlideToTemplateGroupCommand_Executed(RVTemplateGroup templateGroup)
        {
            if (templateGroup == null)
                return;
            foreach (RVDisplaySlide slide in EditorVM.SelectedSlides)
                templateGroup.AddSlide(slide);
        }

        public bool SaveSlideAsTemplateCommand_CanExecute()
        {
            return EditorVM.SelectedSlides != null && EditorVM.SelectedSlides.Count > 0;
        }

        /// <summary>Saves the slides selected in the editor as a new template group.</summary>
        public void SaveSlideAsTemplateCommand_Executed()
        {
            if (!SaveSlideAsTemplateCommand_CanExecute())
                return;
            RVTemplateGroup templateGroup = CreateNewTemplateGroup();
            AddSlideToTemplateGroupCommand_Executed(templateGroup);
            RVTemplateDocument.Save(templateGroup);
        }

        /// <summary>Adds an empty template group under the first free name "Template", "Template 2", ...</summary>
        public RVTemplateGroup CreateNewTemplateGroup()
        {
            string name = "Template";
            for (int number = 2; !RVTemplateDocument.ValidateTemplateGroupName(name); number++)
                name = "Template " + number;
            RVTemplateGroup templateGroup = new RVTemplateGroup(name);
            RVTemplateDocument.AddTemplateGroup(templateGroup);
            return templateGroup;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
