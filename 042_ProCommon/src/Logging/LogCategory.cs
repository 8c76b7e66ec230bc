/*
 * Categories for log messages; CLOUD is the only one.
 */
namespace Pro.Common.Logging;

public enum LogCategory
{
    CLOUD,
}
