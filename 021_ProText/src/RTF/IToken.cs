/*
 * Exposes a token's TokenType and whether that token counts as text.
 */
namespace Pro.Text.RTF;

public interface IToken
{
	TokenType TokenType { get; }
	
	bool IsText { get; }
}
