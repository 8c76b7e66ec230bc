namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Hue, saturation, brightness and contrast of a background picture, as the media cue's
    /// factors give them.
    /// </summary>
    public class RVHSVEffect
    {
        public double Hue { get; set; }

        public double Saturation { get; set; }

        public double Brightness { get; set; }

        public double Contrast { get; set; }
    }
}
