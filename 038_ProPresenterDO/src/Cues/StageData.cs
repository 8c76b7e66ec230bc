namespace ProPresenter.DO.Cues
{
    /// <summary>
    /// What a presentation cue keeps for the stage: whether it is the reflow target. The library marks
    /// the selected presentation Always (or Temporary, when picked from the context menu) and the active one None.
    /// </summary>
    public class StageData
    {
        public const int ReflowTargetNone = 0;
        public const int ReflowTargetAlways = 1;
        public const int ReflowTargetTemporary = 2;

        public int ReflowTarget { get; set; } = ReflowTargetNone;
    }
}
