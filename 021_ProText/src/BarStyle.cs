/*
 * Names the line weights a bar can take: none, single, thick or double.
 */
using System;

namespace Pro.Text {
	public enum BarStyle {
		None = 0,
		Single = 1,
		Thick = 2,
		Double = 3
	}
}
