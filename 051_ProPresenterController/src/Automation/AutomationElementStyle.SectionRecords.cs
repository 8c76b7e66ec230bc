using System;
using Pro.Text;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using System.Windows.Media;
using TransitionParameters = Pro.DO.Transitions.TransitionParameters;

namespace ProPresenter.Controller.Automation
{
    public static partial class AutomationElementStyle
	{
#if DUPLICATE_DECLARATION // declared in AutomationElementStyle.FormattingAndFieldReaders.cs, which is built
		/// <summary>
		/// Record equality compares Colors by reference, so two gradients with identical colour
		/// contents are unequal.
		/// </summary>
		public sealed record NativeGradient(Color[] Colors, double? Angle, bool? Stretch);
#endif
		public sealed record NativeBuild(Func<TransitionParameters> Transition, StartMode Start, double Delay, RevealType? Delivery, bool IsTextAnimation);
		public sealed record NativeScrolling(
			bool Enabled, ScrollingType? Direction, double? Speed, bool? StartOffScreen,
			bool? Repeat, double? RepeatDistance, double? FeatherLeft, double? FeatherRight);
		public sealed record NativeLineMask(
			bool Enabled, LineMaskStyle? Style,
			double? VerticalPadding, double? HorizontalPadding,
			double? VerticalAdjustment, double? HorizontalAdjustment);

		public sealed partial record NativeCharacterStyle(
            bool? Underline, bool UnderlineColorSet, Color? UnderlineColor,
            bool? Strikethrough, double? CharacterSpacing, CapitalizationType? Capitalization,
            int? Superscript)
        {
            /// <summary>
            /// Empty only when every optional setting is null and UnderlineColorSet is false.
            /// UnderlineColor itself is not checked, so a set flag with a null colour still counts
            /// as a setting.
            /// </summary>
            public bool IsEmpty => Underline is null && !UnderlineColorSet && Strikethrough is null
                && CharacterSpacing is null && Capitalization is null && Superscript is null;
        }
    }
}
