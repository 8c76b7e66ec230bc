/*
 * Holds editable layout text with a collection of RALVAVIAToken, an UndoStack and a DataModified
 * event, and converts to and from TCopyrightLayout.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using TCopyrightLayout = Pro.SerializationInterop.RVProtoData.CopyrightLayout;
using System;
using System.ComponentModel;

namespace ProPresenter.DO.RALVAVIA
{
	public interface ICCLILayoutData : INotifyPropertyChanged
	{
		string Text { get; set; }
		Pro.DO.Token.TokenCollection<RALVAVIAToken> Tokens { get; }
		UndoStack UndoStack { get; }
		event Action? DataModified;

		TCopyrightLayout Serialize();
		void Deserialize(TCopyrightLayout layout);
	}
}
