/*
 * Keeps an ordered list of colors addressed by position, filled in order through a load cursor or
 * on demand by lookup. Loads overwrite the entry at the cursor when one exists and append
 * otherwise, so after ResetLoadIndex a new pass replaces entries from the start. GetIndex finds or
 * appends a color, and GetColor returns black for any index outside the list.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Utility;

namespace Pro.Text.RTF;

internal class ColorTable
{
	public static readonly Color DefaultColor = Colors.Black;

	private readonly List<Color> _colors = new();
	private int _loadIndex;

	public int EntryCount => _colors.Count;

	/// <summary>
	/// Steps past an existing entry without changing it, and appends black only at the end.
	/// </summary>
	public void LoadDefaultColor()
	{
		if (_loadIndex < _colors.Count)
		{
			_loadIndex++;
		}
		else
		{
			AddColor(DefaultColor);
		}
	}

	public void LoadRGBAColor(byte r, byte g, byte b, byte a) => LoadColor(Color.FromArgb(a, r, g, b));

	public void LoadNormalizedRGBAColor(double r, double g, double b, double a) => LoadColor(ColorExtensions.FromNormalizedRGBA(r, g, b, a));

	public void LoadGrayscaleColor(double g, double a) => LoadColor(ColorExtensions.FromGrayscale(g, a));

	public void LoadCMYKAColor(double c, double m, double y, double k, double a) => LoadColor(ColorExtensions.FromCMYKA(c, m, y, k, a));

	private void LoadColor(Color color)
	{
		if (_loadIndex < _colors.Count)
		{
			_colors[_loadIndex++] = color;
		}
		else
		{
			AddColor(color);
		}
	}

	public void ResetLoadIndex() => _loadIndex = 0;

	public int GetIndex(Color color, bool canCoalesce = false)
	{
		// Filling an empty table with the default first puts the appended color at index one or
		// later.
		if (!canCoalesce && _colors.Empty())
		{
			LoadDefaultColor();
		}

		var index = canCoalesce ? _colors.IndexOf(color) : _colors.IndexOf(color, 1);
		// Unless allowed, the search skips index zero and a missing color is appended, so zero is
		// never returned for it.
		if (index < (canCoalesce ? 0 : 1))
		{
			return AddColor(color);
		}

		return index;
	}

	public Color GetColor(int index)
	{
		if (index < 0 || index >= _colors.Count)
		{
			return DefaultColor;
		}

		return _colors[index];
	}

	public void Clear()
	{
		_colors.Clear();
		_loadIndex = 0;
	}

	/// <summary>
	/// Appending also moves the load cursor, so a cursor at the end stays at the end.
	/// </summary>
	private int AddColor(Color color)
	{
		_colors.Add(color);
		_loadIndex++;
		return _colors.Count - 1;
	}
}
