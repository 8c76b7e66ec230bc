/*
 * Describes a capture action's data: its kind and validity with change notification, an undo
 * stack, a modification event, writing to and reading from a proto capture, copying another
 * capture's properties, and cleanup.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using InteropActionType = Pro.SerializationInterop.RVProtoData.Action.Types;

namespace ProPresenter.DO.Actions.Capture
{
	public interface ICapture : INotifyPropertyChanged
	{
		CaptureType CaptureType { get; }
		bool IsValid { get; }
		UndoStack UndoStack { get; set; }
		event Action DataModified;
		void Serialize(InteropActionType.CaptureType action);
		void Deserialize(InteropActionType.CaptureType action);
		void CopyProperties(ICapture other);
		void Cleanup();
	}

}
