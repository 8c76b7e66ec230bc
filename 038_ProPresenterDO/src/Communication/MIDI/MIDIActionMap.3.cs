/*
 * Maps MIDI actions to note numbers, and every write here reduces the number with Mod by 128. The
 * constructor numbers the default order from 0, AutoFillBlocks renumbers non-header actions after
 * their block header, and GetActions finds the actions on a note by scanning every pair.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Communication.MIDI;

public class MIDIActionMap : ImmutableObservableDictionary<MIDIAction, int>, IMIDIActionMap
{
  #region Private Constants

  private const int AvailableNoteCount = 128;

  #endregion

  public MIDIActionMap()
  {
    AutoFill(0);
  }

  public void AutoFill(int start)
  {
    // The counter rises by one per action in DefaultOrder, so AutoFill(126) gives 126, then 127,
    // then 0 for the third action.
    MIDIActions.DefaultOrder.ForEach(a => Dictionary[a] = (start++).Mod(AvailableNoteCount));
  }
  public void AutoFillBlocks()
  {
    int? lastValue = null;
    foreach (var a in MIDIActions.BlockOrder)
    {
      // A header keeps its current number and becomes the base for the actions that follow it.
      if (MIDIActions.BlockHeaders.Contains(a)) { lastValue = Dictionary[a]; }
      else
      {
        // An action that comes before any header in BlockOrder has no base, which is treated as an
        // invalid order.
        if (lastValue is null) { throw new System.InvalidProgramException(); }
        lastValue = lastValue.Value + 1;
        // lastValue stays unwrapped, so a header on 127 gives its followers 0, then 1.
        Dictionary[a] = lastValue.Value.Mod(AvailableNoteCount);
      }
    }
  }

  public IEnumerable<MIDIAction> GetActions(int noteValue)
  {
    // Several actions can share one note, so this can yield more than one action, or none.
    return this.Where(a => a.Value == noteValue).Select(a => a.Key);
  }
  public void AssignNumberToMIDIAction(MIDIAction action, int number)
  {
    Dictionary[action] = number.Mod(AvailableNoteCount);
  }
  public void LoadMappings(IEnumerable<KeyValuePair<MIDIAction, int>> mappings)
  {
    mappings.ForEach(m => AssignNumberToMIDIAction(m.Key, m.Value));
  }
}
