using System;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian {
	public interface IPresentationLoadData {
		Pro.SerializationInterop.RVProtoData.Presentation ProtoData { get; }

		/// <summary>
		/// The ID, destination and both dates are nullable, so callers must handle them being
		/// absent.
		/// </summary>
		Guid? PresentationID { get; }
		PresentationType PresentationType { get; }
		OutputDestination? PresentationDestination { get; }
		string PresentationActiveArrangementName { get; }

		DateTime? PresentationLastUsed { get; }
		DateTime? PresentationLastModified { get; }

		byte[] CopyrightInfoData { get; }

		/// <summary>
		/// Replaces the proto data the other members are read against.
		/// </summary>
		void UpdateProtoData(Pro.SerializationInterop.RVProtoData.Presentation protoData);

		/// <summary>Writes the proto data to the presentation file at <paramref name="path"/>.</summary>
		Pro.Common.FileSystem.FileIOResult WriteProtoData(string path);
	}
}
