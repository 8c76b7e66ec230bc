/*
 * Keeps a table from MIDI actions to note numbers in 0–127. It fills them either as one
 * consecutive run or block by block, counting from each block's header, and every stored number
 * goes through modulo 128.
 */
using Pro.Common.Collections;
using Pro.Common.Mathematics;

// ReSharper disable once CheckNamespace
namespace ProPresenter.DO.Communication.MIDI
{
    public class MIDIActionMap : ImmutableObservableDictionary<MIDIAction, int>, IMIDIActionMap
    {
        private const int AvailableNoteCount = 128;

        public MIDIActionMap() => AutoFill(0);
        public void AutoFill(int start)
        {
            // Numbers run on from start in DefaultOrder and wrap, so start 127 gives the first
            // action 127 and the next action 0.
            MIDIActions.DefaultOrder.ForEach(a => Dictionary[a] = (start++).Mod(AvailableNoteCount));
        }
        public void AutoFillBlocks()
        {
            int? blockStart = null;
            foreach (MIDIAction block in MIDIActions.BlockOrder)
            {
                if (MIDIActions.BlockHeaders.Contains(block))
                {
                    // A header keeps the number it already has, and the actions after it get that
                    // number plus 1, plus 2 and so on, until the next header.
                    blockStart = Dictionary[block];
                }
                else if (blockStart is null)
                {
                    // A non-header action that comes before every header has no number to count
                    // from.
                    throw new InvalidProgramException();
                }
                else
                {
                    Dictionary[block] = (++blockStart).Value.Mod(AvailableNoteCount);
                }
            }

            Lock();
        }
        public IEnumerable<MIDIAction> GetActions(int noteValue) => this.Where(a => a.Value == noteValue).Select(a => a.Key);
        public void AssignNumberToMIDIAction(MIDIAction action, int number)
        {
            // The number is wrapped, so 130 is stored as 2.
            Dictionary[action] = number.Mod(AvailableNoteCount);
        }
        /// <summary>
        /// Pairs are applied in order, so a later pair for the same action overwrites an earlier
        /// one.
        /// </summary>
        public void LoadMappings(IEnumerable<KeyValuePair<MIDIAction, int>> mappings) => mappings.ForEach(m => AssignNumberToMIDIAction(m.Key, m.Value));
    }
}
