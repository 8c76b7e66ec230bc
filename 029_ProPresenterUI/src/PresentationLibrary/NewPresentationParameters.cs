/*
 * An immutable bundle for creating a presentation: a name, a resolution as a two-component double
 * vector and a template slide, all set once in the constructor.
 */
using Pro.Common.Mathematics;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.PresentationLibrary
{
    public class NewPresentationParameters
    {
        public string Name { get; }
        public Vector2<double> Resolution { get; }
        public TemplateSlide Template { get; }

        public NewPresentationParameters(string name, Vector2<double> resolution, TemplateSlide template)
        {
            Name = name;
            Resolution = resolution;
            Template = template;
        }
    }
}
