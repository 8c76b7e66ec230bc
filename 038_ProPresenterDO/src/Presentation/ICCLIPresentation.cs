using System.ComponentModel;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Presentation
{
	/// <summary>
	/// Data model interface for RALVAVIA license information in a presentation.
	/// </summary>
	public interface ICCLIPresentation : INotifyPropertyChanged, INotifyEnumerableChanged<TemplateSlide>, IDocumentProvider
	{
		#region Common Behaviors
		bool Display { get; set; }

		RALVAVIADisplayType DisplayType { get; set; }

		string License { get; set; }
		#endregion

		#region UndoStack
		UndoStack UndoStack { get; }
		#endregion

		/// <summary>
		/// Layout is read-only here; only its own members can change it.
		/// </summary>
		ICCLILayoutData Layout { get; }

		#region Serialization
		/// <summary>
		/// Writes these settings to a RALVAVIADocument rather than to a Presentation message.
		/// </summary>
		RALVAVIADocument Serialize();
		#endregion
	}
}
