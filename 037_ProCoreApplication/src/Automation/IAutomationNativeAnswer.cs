/*
 * Result of a native automation call, written out as JSON members by WriteMembers.
 */
using System.Text.Json;

namespace Pro.CoreApplication.Automation;

public interface IAutomationNativeAnswer
{
    void WriteMembers(Utf8JsonWriter writer);
}
