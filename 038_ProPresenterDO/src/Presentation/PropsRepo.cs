using Pro.Common.Components;
using Pro.Common.Messaging;
using Pro.Text.Fills;

using ProPresenter.DO.Behaviors2;
using ProPresenter.DO.Behaviors2.Mappings;
using ProPresenter.DO.DocumentTypes;
using ProPresenter.DO.DocumentTypes.DocumentInfo;
using ProPresenter.DO.Library;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Actions;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Timeline;


namespace ProPresenter.DO.Presentation
{
    /// <summary>
    /// Gives access to the shared prop cue collection held in the data vault, so every caller sees
    /// the same instance.
    /// </summary>
    public class PropsRepo : IPropsRepo
    {
        public IPropCueCollection Props => DataVault.PropCueCollection;
    }
}
