/*
 * Exposes the shared prop cue collection held in DataVault, read afresh on each access.
 */
using Pro.Common.Components;
using Pro.Text.Fills;

using ProPresenter.DO.Messages;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;


namespace ProPresenter.DO.Presentation
{
    public class PropsRepo : IPropsRepo
    {
        public IPropCueCollection Props => DataVault.PropCueCollection;
    }
}
