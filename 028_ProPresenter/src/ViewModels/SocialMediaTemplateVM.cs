/*
 * Lets the user pick one text template and one media template from a social-media template
 * presentation, storing each choice's slide ID in SocialMediaSettings.Settings through the
 * callback given to SetValue. The constructor restores both selections by matching the stored IDs
 * against the slides. It re-raises Templates change notification whenever the presentation reports
 * modification.
 */
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace ProPresenter.ViewModels
    {
    public class SocialMediaTemplateVM : NotifyPropertyChangedBase, ISocialMediaTemplateVM
        {
        SocialMediaTemplatePresentation _templates;

        public TemplateSlide SelectedTextTemplate
            {
            get => _selectedTextTemplate;
            // A null selection is stored as Guid.Empty.
            set => SetValue(nameof(SelectedTextTemplate), ref _selectedTextTemplate, value, (o, n) => SocialMediaSettings.Settings.SelectedTextTemplateID = n?.Slide.ID ?? Guid.Empty);
            }
        TemplateSlide _selectedTextTemplate;
        public TemplateSlide SelectedMediaTemplate
            {
            get => _selectedMediaTemplate;
            set => SetValue(nameof(SelectedMediaTemplate), ref _selectedMediaTemplate, value, (o, n) => SocialMediaSettings.Settings.SelectedMediaTemplateID = n?.Slide.ID ?? Guid.Empty);
            }
        TemplateSlide _selectedMediaTemplate;

        public IEnumerable<TemplateSlide> Templates => _templates;
        /// <summary>
        /// Each read of these command properties builds a new command instance.
        /// </summary>
        public ICommand SelectTextTemplateCommand => new RelayCommand<TemplateSlide>(template => SelectedTextTemplate = template);
        public ICommand SelectMediaTemplateCommand => new RelayCommand<TemplateSlide>(template => SelectedMediaTemplate = template);
        /// <summary>
        /// The presentation itself is handed to EditTheme subscribers as the Theme argument.
        /// </summary>
        public ICommand EditThemeCommand => new RelayCommand(() => EditTheme?.Invoke(_templates));
        public event Action<Theme> EditTheme;

        public SocialMediaTemplateVM(SocialMediaTemplatePresentation templates)
            {
            _templates = templates;
            _templates.DataModified += (_, _, _) => OnPropertyChanged(nameof(Templates));
            LoadSelectedTemplates();
            }

        private void LoadSelectedTemplates()
            {
            // If no slide has the stored ID, FirstOrDefault yields null and the selection is
            // cleared.
            SelectedTextTemplate = Templates.FirstOrDefault(t => t.Slide.ID == SocialMediaSettings.Settings.SelectedTextTemplateID);
            SelectedMediaTemplate = Templates.FirstOrDefault(t => t.Slide.ID == SocialMediaSettings.Settings.SelectedMediaTemplateID);
            }
        }
    }
