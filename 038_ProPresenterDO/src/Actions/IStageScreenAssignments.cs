/*
 * Describes an ordered, observable list of stage screen assignments with undo: entries are added,
 * inserted, moved, removed and cleared, validated, and converted to and from proto screen
 * assignments.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.OutputConfiguration;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// Cloning yields the concrete StageScreenAssignments class rather than this interface.
	/// </summary>
	public interface IStageScreenAssignments : ICloneable<StageScreenAssignments>, IImmutableObservableCollection<StageScreenAssignment>
	{
		bool IsValid { get; }
		UndoStack UndoStack { get; set; }
		event Action CollectionModified;

		void AddAssignment(StageScreenAssignment assignment);
		void InsertAssignment(StageScreenAssignment assignment, int index);
		void MoveAssignment(int fromIndex, int toIndex);
		void RemoveAssignment(StageScreenAssignment assignment);
		void Clear();

		/// <summary>
		/// Reading proto entries also needs the current stage screens.
		/// </summary>
		void Deserialize(IEnumerable<ScreenAssignment> protoScreenAssignments,
			IImmutableObservableCollection<ScreenArrangementBase> stageScreens);

		IEnumerable<ScreenAssignment> Serialize();

		void Validate();
	}
}
