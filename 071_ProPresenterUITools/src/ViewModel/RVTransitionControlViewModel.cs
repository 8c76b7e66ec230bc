/*
 * Backs a transition picker: it builds a fixed list of transition entries for one effect target,
 * tracks the selected entry, and writes its type and direction into a TransitionData object.
 * Assigning TransitionData selects the entry of the same type. Selecting an entry that has a
 * direction sets SelectEffectDirection, which re-derives the entry inside its directional group
 * and hides that group's other members. The done command copies the edited settings onto the
 * linked TransitionData items. EffectTarget must be set before the list is first read, because the
 * list is built only once, with the target it had then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ProPresenter.BO.Common;
using ProPresenter.ViewModel;
using RVTransitionTypeTargetInfo = ProPresenter.UI.Tools.RVTransitionInfo;

namespace ProPresenter.UI.Tools.ViewModel
{
    /// <summary>
    /// Raises PropertyChanged for SelectTransitionInfo, SelectEffectDirection and TransitionData so
    /// bound views refresh. Entry visibility is changed by flipping IsVisible on the existing entry
    /// objects, never by rebuilding the list.
    /// </summary>
    public class RVTransitionControlViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared instance handed out by GetInstance. The public constructors still allow separate
        /// instances, each with its own list and selection.
        /// </summary>
        private static RVTransitionControlViewModel _transitionControlViewModel;
        /// <summary>
        /// The transition being edited. The SelectTransitionInfo setter writes type and direction
        /// into it, and the done command copies from it.
        /// </summary>
        private TransitionData _transitionData;
        /// <summary>
        /// Stays null until TransitionCollection is first read.
        /// </summary>
        private ICollection<RVTransitionTypeTargetInfo> _transitionCollection;
        /// <summary>
        /// Current entry. It starts null, and because the setter rejects null it can never return
        /// to null once assigned.
        /// </summary>
        private RVTransitionTypeTargetInfo _selectTransitionInfo;
        /// <summary>
        /// Guards creation of the shared instance so two threads racing through GetInstance cannot
        /// each build one.
        /// </summary>
        private static object _syncLock = new object();
        private RelayCommand _doneCommand;
        /// <summary>
        /// Scratch list reused by UpdateTransitionVisibility. It is cleared at the start of each
        /// call, so it only ever holds the members of the group processed last.
        /// </summary>
        private List<RVTransitionTypeTargetInfo> selectedGroupEffect = new List<RVTransitionTypeTargetInfo>();

        /// <summary>
        /// Only wires the done command. EffectTarget keeps its default value until set, and
        /// TransitionData stays null until assigned.
        /// </summary>
        public RVTransitionControlViewModel()
        {
            _doneCommand = new RelayCommand(OnDoneExcute);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the done command exists here too, then fixes
        /// the target used when the list is later built.
        /// </summary>
        public RVTransitionControlViewModel(EffectTarget effectTarget) : this()
        {
            EffectTarget = effectTarget;
        }

        /// <summary>
        /// Double-checked locking. The unlocked test skips the lock once the instance exists. The
        /// second test inside the lock stops a thread that waited on the lock from replacing an
        /// instance another thread has just created.
        /// </summary>
        public static RVTransitionControlViewModel GetInstance()
        {
            if (_transitionControlViewModel == null)
            {
                lock (_syncLock)
                {
                    if (_transitionControlViewModel == null)
                    {
                        // Created without a target, so callers must set EffectTarget before
                        // TransitionCollection is first read.
                        _transitionControlViewModel = new RVTransitionControlViewModel();
                    }
                }
            }
            return _transitionControlViewModel;
        }

        /// <summary>
        /// Read only while the list is being built. Changing it after the first read of
        /// TransitionCollection alters neither the entries nor the visibility of the None entry.
        /// </summary>
        public EffectTarget EffectTarget { get; set; }

        /// <summary>
        /// Built lazily on first read and then reused, so every selection, lookup and visibility
        /// change works on the same entry objects.
        /// </summary>
        public ICollection<RVTransitionTypeTargetInfo> TransitionCollection
        {
            get
            {
                if (_transitionCollection == null)
                {
                    _transitionCollection = GetApplicableTransitionDataCollection();
                }
                return _transitionCollection;
            }
        }

        /// <summary>
        /// Getter: get direction from SelectTransitionInfo
        /// Setter: select the transition of the current group that matches the selected direction
        /// </summary>
        public EffectDirection SelectEffectDirection
        {
            // Returns the direction paired with the selected entry in the list, or None before
            // anything is selected.
            get
            {
                if (SelectTransitionInfo != null)
                {
                    return SelectTransitionInfo.EffectDirection;
                }

                return EffectDirection.None;
            }
            set
            {
                // The update runs before the notification so that listeners read the direction of
                // the newly derived entry. If no entry matches, the selection, and therefore what
                // the getter returns, stays as it was.
                UpdateDirectionInfo(value);
                OnPropertyChanged("SelectEffectDirection");
            }
        }

        public TransitionData TransitionData
        {
            get
            {
                return _transitionData;
            }
            set
            {
                // Stored first because UpdateTransitionInfo reads TransitionType from this object.
                // Assigning null throws NullReferenceException there, since the lookup reads
                // TransitionData.TransitionType.
                _transitionData = value;
                UpdateTransitionInfo();
                OnPropertyChanged("TransitionData");
            }
        }

        public RVTransitionTypeTargetInfo SelectTransitionInfo
        {
            get
            {
                return _selectTransitionInfo;
                
            }
            set
            {
                // Null and the current entry are ignored, so reassigning the same entry does
                // nothing. This equality test is also what ends the recursion started through
                // SelectEffectDirection below.
                if (value != null && value != _selectTransitionInfo)
                {
                    // Stored before the direction is set because the nested SelectEffectDirection
                    // call picks its group branch from this new value.
                    _selectTransitionInfo = value;
                    // Needs TransitionData to be assigned first; otherwise this line throws
                    // NullReferenceException.
                    TransitionData.TransitionType = value.EffectType;
                    // Entries whose direction is None change only the transition type. The stored
                    // TransitionDirection keeps its old value, and no group visibility is touched.
                    if (value.EffectDirection != EffectDirection.None)
                    {
                        TransitionData.TransitionDirection = value.EffectDirection;
                        // Re-enters UpdateDirectionInfo, which recomputes the entry for this
                        // direction within the new entry's group. When it finds this same entry
                        // the setter returns at once. The group's visibility is then updated so
                        // the chosen member is shown and its siblings are hidden.
                        SelectEffectDirection = value.EffectDirection;
                    }
                    OnPropertyChanged("SelectTransitionInfo");
                }
            }
        }

        /// <summary>
        /// Other transitions that receive the edited settings when the done command runs. When this
        /// is null there is nothing to copy to.
        /// </summary>
        public ICollection<TransitionData> LinkedTransitionData { get; set; }

        /// <summary>
        /// Returns 56 entries for the current EffectTarget: ten plain ones, then six directional
        /// groups. Only the first member of each group starts visible; the rest stay hidden until a
        /// direction selects them. Each EffectType appears once, so lookups by type elsewhere in
        /// this class find a single entry.
        /// </summary>
        private ICollection<RVTransitionTypeTargetInfo> GetApplicableTransitionDataCollection()
        {
            List<RVTransitionTypeTargetInfo> collection = new List<RVTransitionTypeTargetInfo>();
            // Index 0. UpdateTransitionInfo checks that this entry exists, and it is hidden
            // further down for audio and background targets.
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.None, EffectTarget));

            // Indices 1 to 9 are built without a direction argument and stay visible.
            // UpdateDirectionInfo has no branch for these types, so choosing a direction while one
            // of them is selected changes nothing.
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Clock, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Dissolve, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.IrisRect, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Center, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Padlock, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Push, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Reveal, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipe, EffectTarget));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.Split, EffectTarget));
            
            // The iris group fills indices 10 to 13, paired Left, Right, Up, Down. Each ElementAt
            // call hides the entry just added, whose index is the list count minus one. Inserting
            // or removing any earlier entry would shift every later index and hide the wrong
            // items.
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.DiagonalIrisOut, EffectTarget, EffectDirection.Left));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.DiagonalIrisIn, EffectTarget, EffectDirection.Right));
            collection.ElementAt(11).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.StarIrisOut, EffectTarget, EffectDirection.Up));
            collection.ElementAt(12).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.StarIrisIn, EffectTarget, EffectDirection.Down));
            collection.ElementAt(13).IsVisible = false;
            // Padlock group at indices 14 to 21. Reveal (22 to 29) and ReverseWipe (30 to 37)
            // repeat the same type-to-direction pairing. UpdateDirectionInfo matches on both type
            // and direction, so its offsets must land on a type that is paired here with the
            // chosen direction.
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockLeft, EffectTarget, EffectDirection.Left));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockUp, EffectTarget, EffectDirection.Up));
            collection.ElementAt(15).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockDownRight, EffectTarget, EffectDirection.BLeft));
            collection.ElementAt(16).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockDownLeft, EffectTarget, EffectDirection.BRight));
            collection.ElementAt(17).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockRight, EffectTarget, EffectDirection.Right));
            collection.ElementAt(18).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockUpLeft, EffectTarget, EffectDirection.Down));
            collection.ElementAt(19).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockUpRight, EffectTarget, EffectDirection.TLeft));
            collection.ElementAt(20).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.PadlockDown, EffectTarget, EffectDirection.TRight));
            collection.ElementAt(21).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealLeft, EffectTarget, EffectDirection.Left));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealUp, EffectTarget, EffectDirection.Up));
            collection.ElementAt(23).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealDownRight, EffectTarget, EffectDirection.BLeft));
            collection.ElementAt(24).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealDownLeft, EffectTarget, EffectDirection.BRight));
            collection.ElementAt(25).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealRight, EffectTarget, EffectDirection.Right));
            collection.ElementAt(26).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealUpLeft, EffectTarget, EffectDirection.Down));
            collection.ElementAt(27).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealUpRight, EffectTarget, EffectDirection.TLeft));
            collection.ElementAt(28).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.RevealDown, EffectTarget, EffectDirection.TRight));
            collection.ElementAt(29).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeLeft, EffectTarget, EffectDirection.Left));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeUp, EffectTarget, EffectDirection.Up));
            collection.ElementAt(31).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeDownRight, EffectTarget, EffectDirection.BLeft));
            collection.ElementAt(32).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeDownLeft, EffectTarget, EffectDirection.BRight));
            collection.ElementAt(33).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeRight, EffectTarget, EffectDirection.Right));
            collection.ElementAt(34).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeUpLeft, EffectTarget, EffectDirection.Down));
            collection.ElementAt(35).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeUpRight, EffectTarget, EffectDirection.TLeft));
            collection.ElementAt(36).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.ReverseWipeDown, EffectTarget, EffectDirection.TRight));
            collection.ElementAt(37).IsVisible = false;
            // Wipe group at indices 38 to 46. It has the same eight pairings plus WipeCross paired
            // with Center; only this group and Split carry a Center member.
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeLeft, EffectTarget, EffectDirection.Left));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeUp, EffectTarget, EffectDirection.Up));
            collection.ElementAt(39).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeDownRight, EffectTarget, EffectDirection.BLeft));
            collection.ElementAt(40).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeDownLeft, EffectTarget, EffectDirection.BRight));
            collection.ElementAt(41).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeRight, EffectTarget, EffectDirection.Right));
            collection.ElementAt(42).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeUpLeft, EffectTarget, EffectDirection.Down));
            collection.ElementAt(43).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeUpRight, EffectTarget, EffectDirection.TLeft));
            collection.ElementAt(44).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeDown, EffectTarget, EffectDirection.TRight));
            collection.ElementAt(45).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.WipeCross, EffectTarget, EffectDirection.Center));
            collection.ElementAt(46).IsVisible = false;
            // Split group at indices 47 to 55. It is laid out like Wipe, with SplitV as its Center
            // member.
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitLeft, EffectTarget, EffectDirection.Left));
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitUp, EffectTarget, EffectDirection.Up));
            collection.ElementAt(48).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitDownRight, EffectTarget, EffectDirection.BLeft));
            collection.ElementAt(49).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitDownLeft, EffectTarget, EffectDirection.BRight));
            collection.ElementAt(50).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitRight, EffectTarget, EffectDirection.Right));
            collection.ElementAt(51).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitUpLeft, EffectTarget, EffectDirection.Down));
            collection.ElementAt(52).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitUpRight, EffectTarget, EffectDirection.TLeft));
            collection.ElementAt(53).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitDown, EffectTarget, EffectDirection.TRight));
            collection.ElementAt(54).IsVisible = false;
            collection.Add(new RVTransitionTypeTargetInfo(EffectType.SplitV, EffectTarget, EffectDirection.Center));
            collection.ElementAt(55).IsVisible = false;

            // The None entry is hidden for these two targets but stays in the list.
            // UpdateTransitionInfo therefore still finds it, and a TransitionData whose type is
            // None still selects it.
            if (EffectTarget == EffectTarget.AudioLayer || EffectTarget == EffectTarget.BackgroundLayer)
            {
                collection.ElementAt(0).IsVisible = false;
            }

            return collection;
        }

        /// <summary>
        /// Moves the selection to the member of the current entry's group that carries the given
        /// direction. Each branch starts from the numeric value of the group's Left member and adds
        /// a fixed offset per direction. It then casts the result back to EffectType and looks for
        /// an entry with that type and the given direction. Nothing happens when no entry is
        /// selected or when the selected one is a plain entry.
        /// </summary>
        private void UpdateDirectionInfo(EffectDirection _selectedDirection)
        {
            int _effectType;

            // The branch is chosen from the group of the currently selected entry, not from the
            // direction. A direction is therefore always applied within the group already in use.
            if (SelectTransitionInfo != null && (SelectTransitionInfo.EffectType == EffectType.WipeUp || SelectTransitionInfo.EffectType == EffectType.WipeDownRight || SelectTransitionInfo.EffectType == EffectType.WipeDownLeft || SelectTransitionInfo.EffectType == EffectType.WipeLeft || SelectTransitionInfo.EffectType == EffectType.WipeRight || SelectTransitionInfo.EffectType == EffectType.WipeCross || SelectTransitionInfo.EffectType == EffectType.WipeUpLeft || SelectTransitionInfo.EffectType == EffectType.WipeUpRight || SelectTransitionInfo.EffectType == EffectType.WipeDown))
            {
                // With the Wipe base value B, the offsets give: Right B+2, Down B-2, Up B+4,
                // TRight B-1, BRight B+5, BLeft B+3, TLeft B-3, Center B+1. The lookup below finds
                // an entry only when the EffectType member with that value is paired with the same
                // direction in the list.
                _effectType = (int)EffectType.WipeLeft;

                // Matched on the enum name. None, or any other name, falls through and leaves B.
                // The Left member is not paired with that direction, so the lookup then finds
                // nothing.
                switch (_selectedDirection.ToString())
                {
                    case "Left":
                        break;
                    case "Right":
                        _effectType += 2;
                        break;
                    case "Down":
                        _effectType -= 2;
                        break;
                    case "Up":
                        _effectType += 4;
                        break;
                    case "TRight":
                        _effectType += -1;
                        break;
                    case "BRight":
                        _effectType += 5;
                        break;
                    case "BLeft":
                        _effectType += 3;
                        break;
                    case "TLeft":
                        _effectType += -3;
                        break;
                    case "Center":
                        _effectType += 1;
                        break;
                }

                // The cast accepts any integer, so a computed value with no named member still
                // passes here and simply fails the lookup.
                EffectType selectedEffectType = (EffectType)_effectType;

                // Requires both type and direction to match. A miss gives null, which the setter
                // ignores, so the old selection stays. A hit runs the setter, whose nested
                // direction update finds the same entry and stops.
                SelectTransitionInfo = TransitionCollection.Where(x => x.EffectType == selectedEffectType && x.EffectDirection == _selectedDirection).FirstOrDefault();

                // Uses the computed type to pick the group. The call marks the current selection
                // visible and hides the group's other members.
                UpdateTransitionVisibility(selectedEffectType);

                // Raised again even if the setter already raised it, so views also refresh when
                // only IsVisible flags changed.
                OnPropertyChanged("SelectTransitionInfo");
            }
            else if (SelectTransitionInfo != null && (SelectTransitionInfo.EffectType == EffectType.SplitUp || SelectTransitionInfo.EffectType == EffectType.SplitDownRight || SelectTransitionInfo.EffectType == EffectType.SplitDownLeft || SelectTransitionInfo.EffectType == EffectType.SplitLeft || SelectTransitionInfo.EffectType == EffectType.SplitRight || SelectTransitionInfo.EffectType == EffectType.SplitV || SelectTransitionInfo.EffectType == EffectType.SplitUpLeft || SelectTransitionInfo.EffectType == EffectType.SplitUpRight || SelectTransitionInfo.EffectType == EffectType.SplitDown))
            {
                // Split uses the same offsets as Wipe, Center included, counted from the SplitLeft
                // base.
                _effectType = (int)EffectType.SplitLeft;

                switch (_selectedDirection.ToString())
                {
                    case "Left":
                        break;
                    case "Right":
                        _effectType += 2;
                        break;
                    case "Down":
                        _effectType -= 2;
                        break;
                    case "Up":
                        _effectType += 4;
                        break;
                    case "TRight":
                        _effectType += -1;
                        break;
                    case "BRight":
                        _effectType += 5;
                        break;
                    case "BLeft":
                        _effectType += 3;
                        break;
                    case "TLeft":
                        _effectType += -3;
                        break;
                    case "Center":
                        _effectType += 1;
                        break;
                }

                EffectType selectedEffectType = (EffectType)_effectType;

                SelectTransitionInfo = TransitionCollection.Where(x => x.EffectType == selectedEffectType && x.EffectDirection == _selectedDirection).FirstOrDefault();

                UpdateTransitionVisibility(selectedEffectType);

                OnPropertyChanged("SelectTransitionInfo");
            }
            else if (SelectTransitionInfo != null && (SelectTransitionInfo.EffectType == EffectType.ReverseWipeUp || SelectTransitionInfo.EffectType == EffectType.ReverseWipeDownRight || SelectTransitionInfo.EffectType == EffectType.ReverseWipeDownLeft || SelectTransitionInfo.EffectType == EffectType.ReverseWipeLeft || SelectTransitionInfo.EffectType == EffectType.ReverseWipeRight || SelectTransitionInfo.EffectType == EffectType.ReverseWipeUpLeft || SelectTransitionInfo.EffectType == EffectType.ReverseWipeUpRight || SelectTransitionInfo.EffectType == EffectType.ReverseWipeDown))
            {
                // ReverseWipe, Reveal and Padlock share a second offset table: Right +1, Down -2,
                // Up +3, TRight -1, BRight +4, BLeft +2, TLeft -3. There is no Center case, so
                // Center leaves the Left base and the lookup finds no entry.
                _effectType = (int)EffectType.ReverseWipeLeft;

                switch (_selectedDirection.ToString())
                {
                    case "Left":
                        break;
                    case "Right":
                        _effectType++;
                        break;
                    case "Down":
                        _effectType -= 2;
                        break;
                    case "Up":
                        _effectType += 3;
                        break;
                    case "TRight":
                        _effectType += -1;
                        break;
                    case "BRight":
                        _effectType += 4;
                        break;
                    case "BLeft":
                        _effectType += 2;
                        break;
                    case "TLeft":
                        _effectType += -3;
                        break;
                }

                EffectType selectedEffectType = (EffectType)_effectType;

                SelectTransitionInfo = TransitionCollection.Where(x => x.EffectType == selectedEffectType && x.EffectDirection == _selectedDirection).FirstOrDefault();

                UpdateTransitionVisibility(selectedEffectType);

                OnPropertyChanged("SelectTransitionInfo");
            }
            else if (SelectTransitionInfo != null && (SelectTransitionInfo.EffectType == EffectType.RevealUp || SelectTransitionInfo.EffectType == EffectType.RevealDownRight || SelectTransitionInfo.EffectType == EffectType.RevealDownLeft || SelectTransitionInfo.EffectType == EffectType.RevealLeft || SelectTransitionInfo.EffectType == EffectType.RevealRight || SelectTransitionInfo.EffectType == EffectType.RevealUpLeft || SelectTransitionInfo.EffectType == EffectType.RevealUpRight || SelectTransitionInfo.EffectType == EffectType.RevealDown))
            {
                // Same offset table as ReverseWipe, counted from the RevealLeft base.
                _effectType = (int)EffectType.RevealLeft;

                switch (_selectedDirection.ToString())
                {
                    case "Left":
                        break;
                    case "Right":
                        _effectType++;
                        break;
                    case "Down":
                        _effectType -= 2;
                        break;
                    case "Up":
                        _effectType += 3;
                        break;
                    case "TRight":
                        _effectType += -1;
                        break;
                    case "BRight":
                        _effectType += 4;
                        break;
                    case "BLeft":
                        _effectType += 2;
                        break;
                    case "TLeft":
                        _effectType += -3;
                        break;
                }

                EffectType selectedEffectType = (EffectType)_effectType;

                SelectTransitionInfo = TransitionCollection.Where(x => x.EffectType == selectedEffectType && x.EffectDirection == _selectedDirection).FirstOrDefault();

                UpdateTransitionVisibility(selectedEffectType);

                OnPropertyChanged("SelectTransitionInfo");
            }
            else if (SelectTransitionInfo != null && (SelectTransitionInfo.EffectType == EffectType.PadlockUp || SelectTransitionInfo.EffectType == EffectType.PadlockDownRight || SelectTransitionInfo.EffectType == EffectType.PadlockDownLeft || SelectTransitionInfo.EffectType == EffectType.PadlockLeft || SelectTransitionInfo.EffectType == EffectType.PadlockRight || SelectTransitionInfo.EffectType == EffectType.PadlockUpLeft || SelectTransitionInfo.EffectType == EffectType.PadlockUpRight || SelectTransitionInfo.EffectType == EffectType.PadlockDown))
            {
                // Same offset table again, counted from the PadlockLeft base.
                _effectType = (int)EffectType.PadlockLeft;

                switch (_selectedDirection.ToString())
                {
                    case "Left":
                        break;
                    case "Right":
                        _effectType++;
                        break;
                    case "Down":
                        _effectType -= 2;
                        break;
                    case "Up":
                        _effectType += 3;
                        break;
                    case "TRight":
                        _effectType += -1;
                        break;
                    case "BRight":
                        _effectType += 4;
                        break;
                    case "BLeft":
                        _effectType += 2;
                        break;
                    case "TLeft":
                        _effectType += -3;
                        break;
                }

                EffectType selectedEffectType = (EffectType)_effectType;

                SelectTransitionInfo = TransitionCollection.Where(x => x.EffectType == selectedEffectType && x.EffectDirection == _selectedDirection).FirstOrDefault();

                UpdateTransitionVisibility(selectedEffectType);

                OnPropertyChanged("SelectTransitionInfo");
            }
            else if (SelectTransitionInfo != null && (SelectTransitionInfo.EffectType == EffectType.StarIrisIn || SelectTransitionInfo.EffectType == EffectType.DiagonalIrisOut || SelectTransitionInfo.EffectType == EffectType.DiagonalIrisIn || SelectTransitionInfo.EffectType == EffectType.StarIrisOut))
            {
                // The iris group handles only four directions: Right +1, Down +2, Up +3 from the
                // DiagonalIrisOut base. Any other direction keeps the base, which is paired with
                // Left, so the lookup misses.
                _effectType = (int)EffectType.DiagonalIrisOut;

                switch (_selectedDirection.ToString())
                {
                    case "Left":
                        break;
                    case "Right":
                        _effectType++;
                        break;
                    case "Down":
                        _effectType += 2;
                        break;
                    case "Up":
                        _effectType += 3;
                        break;
                }

                EffectType selectedEffectType = (EffectType)_effectType;

                SelectTransitionInfo = TransitionCollection.Where(x => x.EffectType == selectedEffectType && x.EffectDirection == _selectedDirection).FirstOrDefault();

                UpdateTransitionVisibility(selectedEffectType);

                OnPropertyChanged("SelectTransitionInfo");
            }
        }

        /// <summary>
        /// Shows the selected entry and hides the other members of its group, so the group displays
        /// only the selected member. The group is found from the numeric range that contains the
        /// given type. A type outside every range leaves all other flags unchanged.
        /// </summary>
        private void UpdateTransitionVisibility(EffectType selectedEffectType)
        {
            // Cleared because the list is a field shared across calls. Without this, members of
            // earlier groups would be hidden again.
            selectedGroupEffect.Clear();
            // Not null here: UpdateDirectionInfo only reaches this call while an entry is
            // selected, and the setter never stores null.
            SelectTransitionInfo.IsVisible = true;

            int _selectedEffectTypeInt = (int)selectedEffectType;
            // Each test treats the two named members as the lowest and highest values of the
            // group. A type is caught only if its number lies between them.
            if (_selectedEffectTypeInt >= (int)EffectType.DiagonalIrisOut && _selectedEffectTypeInt <= (int)EffectType.StarIrisOut)
            {
                // Diagonal Iris Visibility update
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.StarIrisIn));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.DiagonalIrisOut));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.DiagonalIrisIn));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.StarIrisOut));

                // Hides the iris entries whose type differs from the selection.
                TransitionVisibilityHelper(selectedGroupEffect, SelectTransitionInfo);

            }
            else if (_selectedEffectTypeInt >= (int)EffectType.WipeUpRight && _selectedEffectTypeInt <= (int)EffectType.WipeDownLeft)
            {
                // Wipe Visibility update
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeUp));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeDownRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeDownLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeCross));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeUpLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeUpRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.WipeDown));

                TransitionVisibilityHelper(selectedGroupEffect, SelectTransitionInfo);

            }
            else if (_selectedEffectTypeInt >= (int)EffectType.ReverseWipeUpRight && _selectedEffectTypeInt <= (int)EffectType.ReverseWipeDownLeft)
            {
                // ReverseWipe Visibility update
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeUp));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeDownRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeDownLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeUpLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeUpRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.ReverseWipeDown));

                TransitionVisibilityHelper(selectedGroupEffect, SelectTransitionInfo);
            }
            else if (_selectedEffectTypeInt >= (int)EffectType.PadlockUpRight && _selectedEffectTypeInt <= (int)EffectType.PadlockDownLeft)
            {
                // Padlock Visibility update
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockUp));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockDownRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockDownLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockUpLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockUpRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.PadlockDown));

                TransitionVisibilityHelper(selectedGroupEffect, SelectTransitionInfo);
            }
            else if (_selectedEffectTypeInt >= (int)EffectType.RevealUpRight && _selectedEffectTypeInt <= (int)EffectType.RevealDownLeft)
            {
                // Reveal Visibility update
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealUp));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealDownRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealDownLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealUpLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealUpRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.RevealDown));

                TransitionVisibilityHelper(selectedGroupEffect, SelectTransitionInfo);
            }
            else if (_selectedEffectTypeInt >= (int)EffectType.SplitUpRight && _selectedEffectTypeInt <= (int)EffectType.SplitDownLeft)
            {
                // Split Visibility update
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitUp));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitDownRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitDownLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitV));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitUpLeft));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitUpRight));
                selectedGroupEffect.Add(TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.SplitDown));

                TransitionVisibilityHelper(selectedGroupEffect, SelectTransitionInfo);
            }
            
        }

        /// <summary>
        /// Hides every entry in the given list whose type differs from the given entry's type.
        /// Entries are never made visible here; an entry of the same type keeps its current flag.
        /// Since each type appears once in the built list, at most one member is left untouched.
        /// </summary>
        private void TransitionVisibilityHelper(List<RVTransitionTypeTargetInfo> selectedGroupEffect, RVTransitionTypeTargetInfo rVTransitionTypeTargetInfo)
        {
            foreach (RVTransitionTypeTargetInfo transition in selectedGroupEffect)
            {
                // Compared by type, not by reference, so the match holds even when the list entry
                // and the given entry are different objects.
                if (!transition.EffectType.Equals(rVTransitionTypeTargetInfo.EffectType))
                {
                    transition.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Selects the entry whose type equals TransitionData.TransitionType. Going through the
        /// setter also writes that entry's direction into TransitionData and, for directional
        /// entries, updates the group's visibility.
        /// </summary>
        private void UpdateTransitionInfo()
        {
            RVTransitionTypeTargetInfo rvNoneInfo = TransitionCollection.FirstOrDefault(x => x.EffectType == EffectType.None);
            // The None entry is always added when the list is built, so this check passes for any
            // list built here.
            if (rvNoneInfo != null)
            {
                RVTransitionTypeTargetInfo rvTransitionInto = TransitionCollection.Where(x => x.EffectType == TransitionData.TransitionType).FirstOrDefault();
                // When no entry has the matching type, the previous selection is kept.
                if (rvTransitionInto != null)
                {
                    // Returns the same entry the Where query just found, since each type is listed
                    // once. First cannot throw here because the match was confirmed above.
                    SelectTransitionInfo = TransitionCollection.First(info => info.EffectType == TransitionData.TransitionType);
                }
            }
        }

        /// <summary>
        /// Copies duration, motion settings and transition type from the edited TransitionData to
        /// every linked item. TransitionDirection is not part of the copy. TransitionData must be
        /// assigned whenever linked items exist.
        /// </summary>
        private void OnDoneExcute(object obj)
        {
            if (LinkedTransitionData != null)
            {
                foreach(TransitionData data in LinkedTransitionData)
                {
                    data.Duration = TransitionData.Duration;
                    data.IsMotionEnabled = TransitionData.IsMotionEnabled;
                    data.MotionSpeed = TransitionData.MotionSpeed;
                    data.TransitionType = TransitionData.TransitionType;
                }
            }
        }

        /// <summary>
        /// Bound to the done action; OnDoneExcute ignores the command parameter.
        /// </summary>
        public RelayCommand DoneCommand
        {
            get { return _doneCommand; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name. No event is raised while nobody is
        /// subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }
    }
}
