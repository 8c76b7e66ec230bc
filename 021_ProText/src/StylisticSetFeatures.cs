/*
 * Packs the low 20 bits of a stylistic-alternates mask into TextFeature, shifted up by FirstBit.
 */
using Pro.Common.Utility;

namespace Pro.Text;

static class StylisticSetFeatures
{
    const int FirstBit = 4;

    public static TextFeature FromAlternates(uint stylisticAlternates)
    {
        return (TextFeature)((stylisticAlternates & 0xFFFFF) << FirstBit);
    }
}
