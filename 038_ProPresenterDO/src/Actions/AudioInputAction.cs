using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Acts on one audio input, named by its index.
    /// </summary>
    public class AudioInputAction : ActionBase
    {
        private int _index;

        public override ActionType ActionType => ActionType.AudioInput;

        public int Index
        {
            get => _index;
            set => SetValue(nameof(Index), ref _index, value, OnDataModified);
        }

        /// <summary>
        /// The available audio inputs Index counts in.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<Audio.AudioInput>? AudioInputs =>
            OutputVault.AvailableAudioInputs?.ToList().AsReadOnly();

        public void SetIndex(Audio.AudioInput input) => Index = input.Index;

        /// <summary>
        /// When set, the action switches the input to BehaviorMode; LinkedVideoInputs are the inputs
        /// an AutoOn mode follows.
        /// </summary>
        public bool OverrideMode { get; set; }

        public Audio.BehaviorMode BehaviorMode { get; set; } = Audio.BehaviorMode.Off;

        public Audio.ILinkedVideoInputs LinkedVideoInputs { get; } = new Audio.LinkedVideoInputs();

        /// <summary>
        /// When set, the action sets the input's level to Volume (dB).
        /// </summary>
        public bool OverrideVolume { get; set; }

        public double Volume { get; set; }

        public override IAction Clone()
        {
            var clone = CopyProperties(new AudioInputAction());
            clone._index = _index;
            clone.OverrideMode = OverrideMode;
            clone.BehaviorMode = BehaviorMode;
            clone.LinkedVideoInputs.Deserialize(LinkedVideoInputs.Serialize().Select(index => (int)index));
            clone.OverrideVolume = OverrideVolume;
            clone.Volume = Volume;
            return clone;
        }

        /// <summary>
        /// Binds the index to the action's audio input payload; an entity holding another payload gets
        /// an empty audio input one first.
        /// </summary>
        public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudioInputAction left, Pro.Entity.IAction right)
        {
            if (right.ActionTypeData.Value is not Pro.Entity.IAction.Types.IActionTypeData.IAudioInput { Value: not null })
            {
                var data = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IAudioInput>();
                data.Set(entityFactory.Create<Pro.Entity.IAction.Types.IAudioInputType>());
                right.ActionTypeData.Set(data);
            }
            var input = ((Pro.Entity.IAction.Types.IActionTypeData.IAudioInput)right.ActionTypeData.Value).Value;
            return new ObjectBinder<AudioInputAction, Pro.Entity.IAction>(left, right)
                .Bind(l => l.WhenPropertyChanges(nameof(Index)), _ => input.Index.WhenValueChanges,
                      (l, _) => input.Index.Set(l.Index),
                      (_, l) => l.Index = input.Index.Value,
                      uiScheduler: scheduler.Scheduler);
        }
    }
}
