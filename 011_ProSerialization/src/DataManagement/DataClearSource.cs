/*
 * Names four distinct reasons a data clear can come from.
 */
namespace Pro.Serialization.DataManagement;

public enum DataClearSource
{
    FileRemoved,
    TargetChanging,
    FileRead,
    NewTemplate,
}
