using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
	/// <summary>
	/// Ties a display element to the output texture buffer holding its rendered content.
	/// </summary>
	internal class RVDynamicDisplayElement
	{
		public LayerType layer;					//Which layer does this buffer reside in?
		public RVDisplaySlide sourceSlide;      //If a layer, which slide does this reside in?
		public RVDisplayElement element;		//Which element is this backing
		public RVOutputTextureBuffer updatedTexture;
	}
}
