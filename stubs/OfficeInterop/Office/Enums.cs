// Stand-in for the Office core interop enums (Microsoft.Office.Core), the members Pro.PPT reads.
namespace Microsoft.Office.Core;

public enum MsoTriState
{
  msoTrue = -1,
  msoFalse = 0
}

public enum MsoShapeType
{
  msoPlaceholder = 14
}
