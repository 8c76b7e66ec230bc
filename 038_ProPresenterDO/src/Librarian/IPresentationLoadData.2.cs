using System;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian;

public interface IPresentationLoadData
{
	Pro.SerializationInterop.RVProtoData.Presentation ProtoData
	{
		get;
	}

	/// <summary>
	/// A null value means the data carries no such value; the same holds for the other nullable
	/// members.
	/// </summary>
	Guid? PresentationID
	{
		get;
	}

	PresentationType PresentationType
	{
		get;
	}

	OutputDestination? PresentationDestination
	{
		get;
	}

	string PresentationActiveArrangementName
	{
		get;
	}

	DateTime? PresentationLastUsed
	{
		get;
	}

	DateTime? PresentationLastModified
	{
		get;
	}

	byte[] CopyrightInfoData
	{
		get;
	}

	/// <summary>
	/// Replaces the stored proto data with the presentation given.
	/// </summary>
	void UpdateProtoData(Pro.SerializationInterop.RVProtoData.Presentation protoData);
}
