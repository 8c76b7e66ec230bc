/*
 * Bundles one arrangement drag-and-drop into an immutable object: the target arrangement, the
 * dragged cue groups, the drop index and whether the drag is a move.
 */
using System.Collections.Generic;
using ProPresenter.DO.Arrangements;

namespace ProPresenter.UI.ArrangementView
{
	public class ArrangementDragCommandParameters
	{
		public Arrangement Arrangement { get; }

		public IEnumerable<CueGroup> Groups { get; }

		public int DropIndex { get; }

		public bool IsMove { get; }


		public ArrangementDragCommandParameters(Arrangement arrangement, IEnumerable<CueGroup> groups, int dropIndex, bool isMove)
		{
			Arrangement = arrangement;
			Groups = groups;
			DropIndex = dropIndex;
			IsMove = isMove;
		}
	}
}
