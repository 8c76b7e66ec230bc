namespace ProPresenter.DO.Cues;

/// <summary>
/// Marks a cue whose own action is named after it (a media cue and its media action).
/// </summary>
public interface IActionNameOwner
{
    string Name { get; }
}
