/*
 * Distinguishes runs holding ordinary text from runs that stand for a tab.
 */
namespace Pro.Text;

public enum RunType
{
	Text,
	Tab
}
