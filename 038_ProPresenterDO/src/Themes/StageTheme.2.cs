/*
 * Builds a stage theme whose template slides are a black blank layout plus one slide for each
 * layout read from the stored stage document, each resized to the primary display. The blank
 * layout is added first. If the file read fails or yields null, it is the only template slide.
 */
using Pro.Common.FeatureFlag;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.DO.Themes;

public class StageTheme : Theme
{
	protected override bool UseDefaultTemplateName => false;

	public StageTheme(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions,
		IFlagService flagService) : base(factoryProvider, transitionDescriptions, flagService)
	{
		var blankCustomSlide = new CustomSlide(factoryProvider, transitionDescriptions, null)
		{
			UseBackgroundColor = true,
			BackgroundColor = System.Windows.Media.Colors.Black
		};
		ChangeSize(blankCustomSlide);
		Add(new TemplateSlide(factoryProvider, blankCustomSlide, flagService, false)
		{
			Name = "Blank Layout"
		});

		if (ProtoHelper.TryReadFile("documents/Stage", out Stage.Types.Document stageDocument) &&
		    stageDocument != null)
		{
			var applicationData = ApplicationData.Deserialize(stageDocument.ApplicationInfo);
			foreach (var layout in stageDocument.Layouts)
			{
				var customSlide = new CustomSlide(factoryProvider, transitionDescriptions, null);
				// The application data is deserialized once for the document and passed to every
				// layout's slide.
				customSlide.DeserializeSlide(layout.Slide, applicationData, null);
				ChangeSize(customSlide);
				var templateSlide =
					new TemplateSlide(factoryProvider, customSlide, flagService, false)
					{
						Name = layout.Name
					};
				Add(templateSlide);
			}
		}
	}

	private static void ChangeSize(CustomSlide slide)
	{
		// The resize runs inside the undo stack's ignore context, which is disposed when the
		// method returns. When there is no undo stack, no context is opened.
		using var ignore = slide.UndoStack?.StartIgnoreContext();
		slide.ChangeSize(new Vector2<double>(TargetDisplay.PrimaryDisplay.Width,
			TargetDisplay.PrimaryDisplay.Height));
	}
}
