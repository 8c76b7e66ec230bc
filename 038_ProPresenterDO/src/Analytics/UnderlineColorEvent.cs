/*
 * Reports an underline colour change as an enabled flag plus selection kind; it has no static
 * Publish helper, and Serialize converts the selection with ToSelectionMode.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record UnderlineColorEvent(bool IsEnabled, SelectionType SelectionType) : IAnalyticEvent
{
  /// <summary>
  /// Defaults the selection to Object.
  /// </summary>
  public UnderlineColorEvent(bool isEnabled)
    : this(isEnabled, SelectionType.Object)
  {
  }

  /// <summary>
  /// Defaults IsEnabled to false.
  /// </summary>
  public UnderlineColorEvent(SelectionType selectionType)
    : this(false, selectionType)
  {}
    
  public Google.Protobuf.IMessage Serialize()
  {
    return Pro.DO.Analytics.ProtoEventExtensions.Build(e => e.UiTextinspectorUnderlineColor = new TextInspectorUnderlineColor
    {
      IsEnabled = IsEnabled,
      SelectionMode = SelectionType.ToSelectionMode()
    });
  }
}
