/*
 * Holds one arrangement of a song: its id, its name and its ordered group-name sequence, built
 * either from remote arrangement data or from stored values.
 */
using System.Linq;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;

namespace ProPresenter.DO.PCO.Items
{
    public class PCOSongArrangement
    {
        public string? ID { get; }
        public string? Name { get; }
        public string[]? Sequence { get; }
        public bool IsCustom { get; }

        public PCOSongArrangement(ArrangementData arrangement)
        {
            ID = arrangement.Id;
            Name = arrangement.Attributes?.Name;
            // Missing attributes give an empty sequence here, while the other constructor keeps a
            // null sequence as null.
            Sequence = arrangement.Attributes?.Sequence ?? [];
        }

        public PCOSongArrangement(string? id, string? name, System.Collections.Generic.IEnumerable<string>? sequence, bool isCustom = false)
        {
            ID = id;
            Name = name;
            Sequence = sequence?.ToArray();
            IsCustom = isCustom;
        }
    }
}
