/*
 * Maps the local test pattern source onto the protobuf Source enum used in analytics messages.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.TestPatterns;

namespace ProPresenter.DO.Analytics.Events.TestPattern;

public static class TestPatternShownSourceExtensions
{
    public static Types.Source ToProto(this TestPatternShownSource testPatternShownSource)
    {
        if (testPatternShownSource == TestPatternShownSource.ScreenConfiguration)
        {
            return Types.Source.ScreenConfiguration;
        }

        // Any value other than ScreenConfiguration becomes Unknown rather than throwing.
        return Types.Source.Unknown;
    }
}
