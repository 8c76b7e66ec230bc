/*
 * Translates a Pro.Loro.ContainerDiff into the LoroCS wrapper types when it is constructed. The
 * path becomes LoroPathItem entries, and the diff becomes the LoroDiff variant matching its kind,
 * with each nested item wrapped. Any variant the switches do not recognise maps to an Unknown case
 * instead of throwing. The outer sequences are copied into arrays, so Path and the delta lists
 * hold no lazy query over the source.
 */
using System.Linq;

namespace LoroCS;

public class LoroContainerDiff {
    public bool IsUnknown { get; }
    public IEnumerable<LoroPathItem> Path { get; }
    public LoroDiff Diff { get; }

    internal LoroContainerDiff(Pro.Loro.ContainerDiff containerDiff) {
        IsUnknown = containerDiff.isUnknown;
        // Each path step is a map key or a sequence index. For example, key "a" then index 2 gives
        // Key("a"), Seq(2).
        Path = containerDiff.path.Select<Pro.Loro.PathItem, LoroPathItem>(i => i.index switch {
            Pro.Loro.Index.Key key => new LoroPathItem.Key(key.key),
            Pro.Loro.Index.Seq seq => new LoroPathItem.Seq(seq.index),
            _ => new LoroPathItem.Unknown()
        }).ToArray();
        // Text attributes stay null when the source has none rather than becoming an empty
        // dictionary. Map entries go through LoroValueOrContainer.FromNullable because their
        // values may be null. Counter diffs carry the source number unchanged.
        Diff = containerDiff.diff switch {
            Pro.Loro.Diff.List list => new LoroDiff.List(
                list.diff
                    .Select<Pro.Loro.ListDiffItem, LoroDiff.List.Delta>(d => d switch {
                        Pro.Loro.ListDiffItem.Insert ins => new LoroDiff.List.Delta.Insert(
                            ins.insert.Select(v => new LoroValueOrContainer(v)),
                            ins.isMove
                        ),
                        Pro.Loro.ListDiffItem.Delete del => new LoroDiff.List.Delta.Delete(
                            del.delete
                        ),
                        Pro.Loro.ListDiffItem.Retain ret => new LoroDiff.List.Delta.Retain(
                            ret.retain
                        ),
                        _ => new LoroDiff.List.Delta.Unknown()
                    })
                    .ToArray()
            ),
            Pro.Loro.Diff.Text txt => new LoroDiff.Text(
                txt.diff
                    .Select<Pro.Loro.TextDelta, LoroDiff.Text.Delta>(d => d switch {
                        Pro.Loro.TextDelta.Retain ret => new LoroDiff.Text.Delta.Retain(
                            ret.retain,
                            ret.attributes?.ToDictionary(kvp => kvp.Key, kvp => new LoroValue(kvp.Value))
                        ),
                        Pro.Loro.TextDelta.Insert ins => new LoroDiff.Text.Delta.Insert(
                            ins.insert,
                            ins.attributes?.ToDictionary(kvp => kvp.Key, kvp => new LoroValue(kvp.Value))
                        ),
                        Pro.Loro.TextDelta.Delete del => new LoroDiff.Text.Delta.Delete(
                            del.delete
                        ),
                        _ => new LoroDiff.Text.Delta.Unknown()
                    })
                    .ToArray()
            ),
            Pro.Loro.Diff.Map map => new LoroDiff.Map(new LoroDiff.Map.Delta(map.diff.updated.ToDictionary(kvp => kvp.Key, kvp => LoroValueOrContainer.FromNullable(kvp.Value)))),
            Pro.Loro.Diff.Counter counter => new LoroDiff.Counter(counter.diff),
            _ => new LoroDiff.Unknown()
        };
    }
}
