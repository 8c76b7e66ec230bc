using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.Text;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Reactive.Linq;


namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Supports converting <see cref="TextTransform"/> into the corresponding <see cref="TextTransformType"/>
    /// </summary>
    public static class TextTransformTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="TextTransform"/> into its corresponding <see cref="TextTransformType"/>
        /// </summary>
        /// <param name="textTransform">The transform to convert</param>
        /// <returns>A <see cref="TextTransformType"/> based on the input</returns>
        public static TextTransformType ToTextTransformType(this TextTransform textTransform)
        {
            // Only the four listed transforms are mapped. Any other value, including one added to
            // TextTransform later, falls back to None instead of throwing, so new transforms get
            // reported as None until a case is added here.
            return textTransform switch
            {
                TextTransform.RemoveLineReturns => TextTransformType.RemoveLineReturns,
                TextTransform.ReplaceLineReturns => TextTransformType.ReplaceLineReturns,
                TextTransform.OneWordPerLine => TextTransformType.OneWordPerLine,
                TextTransform.OneCharacterPerLine => TextTransformType.OneCharacterPerLine,
                _ => TextTransformType.None
            };
        }
    }
}
