/*
 * Builds a stage theme whose first template is a black blank layout, followed by one template for
 * each layout read from a stored stage document, with each slide resized to the primary display.
 */
using System.Windows.Media;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom;
using Pro.DO.Transitions;
using Pro.Common.Utility;
using Pro.Serialization.Utility;
using Document = Pro.SerializationInterop.RVProtoData.Stage.Types.Document;

namespace ProPresenter.DO.Themes
{
    public class StageTheme : Theme
    {
        protected override bool UseDefaultTemplateName => false;

        public StageTheme(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService) :
            base(factoryProvider, transitionDescriptions, flagService)
        {
            CustomSlide customSlide = new CustomSlide(factoryProvider, transitionDescriptions) { UseBackgroundColor = true, BackgroundColor = Colors.Black };
            ChangeSize(customSlide);

            Add(new TemplateSlide(factoryProvider, customSlide, flagService) { Name = "Blank Layout" });

            // If the file can't be read or yields no document, the theme holds only the blank
            // layout.
            if (ProtoHelper.TryReadFile("documents/Stage", out Document? document) && document != null)
            {
                // The document's application info is deserialized once and shared by every layout
                // slide's deserialization.
                var appData = Pro.DO.Application.ApplicationData.Deserialize(document.ApplicationInfo);
                foreach (var protoLayout in document.Layouts)
                {
                    CustomSlide slide = new CustomSlide(factoryProvider, transitionDescriptions);
                    slide.DeserializeSlide(protoLayout.Slide, appData);
                    ChangeSize(slide);
                    Add(new TemplateSlide(factoryProvider, slide, flagService) { Name = protoLayout.Name });
                }
            }
        }

        private static void ChangeSize(CustomSlide slide)
        {
            // The resize runs inside an ignore context so it is kept off the slide's undo stack;
            // with no undo stack the resize still runs.
            using var _ = slide.UndoStack?.StartIgnoreContext();
            slide.ChangeSize(new(TargetDisplay.PrimaryDisplay.Width, TargetDisplay.PrimaryDisplay.Height));
        }
    }
}
