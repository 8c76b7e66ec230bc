/*
 * A path step as a record: a string key, an unsigned index, or unknown.
 */
using uniffi.loro;

namespace LoroCS;

public record LoroPathItem
{
    public record Key(string Value) : LoroPathItem;
    public record Seq(uint Index) : LoroPathItem;
    public record Unknown() : LoroPathItem;
}
