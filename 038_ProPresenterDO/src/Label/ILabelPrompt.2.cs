/*
 * Declares a confirmation asked before a label with the given name is overwritten.
 */
namespace ProPresenter.DO.Label {
  public interface ILabelPrompt {
    bool ConfirmOverwrite(string name);
  }
}
