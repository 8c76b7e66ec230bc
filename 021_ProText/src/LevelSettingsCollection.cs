/*
 * Keeps the ordered levels of one list. Each added level receives its position as LevelIndex, the
 * shared UndoStack and a PropertyChanged handler. LevelSettingsChanged fires when AddLevel adds a
 * level, when the last level is removed, and when any held level reports a property change. Levels
 * are added here only at the end and removed only from the end, so each LevelIndex matches its
 * position.
 */
#region Using Directives

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;

using System.Collections.ObjectModel;
using System.ComponentModel;

#endregion

namespace Pro.Text
{
    public class LevelSettingsCollection : ImmutableObservableCollection<LevelSettings>, ICloneable<LevelSettingsCollection>
    {
        private UndoStack? _undoStack;

        public event Action<LevelSettingsCollection>? LevelSettingsChanged;

        public UndoStack? UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;

                Collection.ForEach(s => s.UndoStack = value);
            }
        }

        public LevelSettings AddLevel(LevelSettings? newLevel = null)
        {
            // Uses a copy of the given level if there is one, otherwise a copy of the last level,
            // and otherwise a fresh default.
            newLevel = newLevel?.Clone() ?? this.LastOrDefault()?.Clone() ?? new LevelSettings();
            OnAddLevel(newLevel);
            OnLevelSettingsChanged();

            return newLevel;
        }

        // Parameter-overload setter will be used by the factory methods like object clone
        private void OnAddLevel(LevelSettings newLevel)
        {
            // Count before the add is the new item's zero-based position, so with three levels the
            // new one gets index 3.
            newLevel.LevelIndex = Collection.Count;
            newLevel.UndoStack = UndoStack;
            newLevel.PropertyChanged += OnLevelSettingsPropertyChanged;

            Collection.Add(newLevel);
        }

        public void RemoveLevel()
        {
            if (!this.Any())
                return;

            this[Count - 1].PropertyChanged -= OnLevelSettingsPropertyChanged;
            Collection.RemoveAt(Count - 1);
            OnLevelSettingsChanged();
        }

        // This method will always return a non-null value, where when the level doesn't exist, it will return a default level instance
        public LevelSettings GetLevelSettings(int index)
        {
            // The index just past the end appends a stored level, without raising
            // LevelSettingsChanged. Any other missing index, such as 5 with three levels or a
            // negative one, gets a detached default that isn't stored.
            if (index == Count)
                OnAddLevel(new LevelSettings { LevelIndex = index });

            return this.ElementAtOrDefault(index) ?? new LevelSettings { LevelIndex = index };
        }

        private void OnLevelSettingsChanged()
        {
            LevelSettingsChanged?.Invoke(this);
        }

        private void OnLevelSettingsPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            OnLevelSettingsChanged();
        }

        public LevelSettingsCollection Clone()
        {
            var clone = new LevelSettingsCollection();

            // Going through OnAddLevel gives each item its index and the clone's handler. The
            // clone has no UndoStack and raises no event while it fills.
            this.CloneItems()
                .ToArray()
                .ForEach(clone.OnAddLevel); // Parameter-overload setter

            return clone;
        }
    }
}
