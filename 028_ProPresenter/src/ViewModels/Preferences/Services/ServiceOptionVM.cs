/*
 * Base for one on/off service preference: it stores the translation keys for its label and
 * tooltip, and leaves the Enabled storage and any extra options shown when enabled to subclasses.
 */
using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.Common.Components;

namespace ProPresenter.ViewModels.Preferences.Services
{
    public abstract class ServiceOptionVM : LinkedNotifyPropertyChangedBase, IServiceOptionVM
    {
        public string ContextTranslationIdentifier { get; }
        public string ToolTipTranslationIdentifier { get; }

        protected ServiceOptionVM(string contextTranslationIdentifier, string toolTipTranslationIdentifier)
        {
            ContextTranslationIdentifier = contextTranslationIdentifier;
            ToolTipTranslationIdentifier = toolTipTranslationIdentifier;
        }

        public abstract bool Enabled { get; set; }
        public abstract IAdditionalOptionsVM? AdditionalOptionsWhenEnabled { get; }
    }
}
