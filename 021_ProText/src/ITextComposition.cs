/*
 * Raises events as composed input starts, updates and completes; callers can also focus or cancel
 * it.
 */
namespace Pro.Text;

public interface ITextComposition
{
	event Action Started;
	event Action<string?> Updated;
	event Action<string?> Complete; 

	void SetFocus();

	void Cancel();
}
