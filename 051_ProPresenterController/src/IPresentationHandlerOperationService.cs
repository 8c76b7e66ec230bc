/*
 * Serializes slide cues into v1 API slide protobuf messages, one sequence in and one out.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller;

public interface IPresentationHandlerOperationService
{
	IEnumerable<API_v1_Presentation.Types.SlideGroup.Types.Slide> Serialize(IEnumerable<SlideCue> cues);
}
