// Stand-in for the Office core interop enums (Microsoft.Office.Core), the members Pro.PPT reads.
namespace Microsoft.Office.Core;

public enum MsoTriState
{
  msoTrue = -1,
  msoFalse = 0
}

public enum MsoShapeType
{
  msoAutoShape = 1,
  msoPlaceholder = 14,
  msoTextBox = 17
}

public enum MsoVerticalAnchor
{
  msoAnchorTop = 1,
  msoAnchorTopBaseline = 2,
  msoAnchorMiddle = 3,
  msoAnchorBottom = 4,
  msoAnchorBottomBaseLine = 5
}
