/*
 * Builds a DirectShow filter graph and has it render the fixed file name pro4.mov, so the filters
 * that file needs get loaded.
 */
using DirectShowLib;

namespace ProPresenter.BO.RenderingEngine
{
    public static class RenderEngineUtils
    {
        public static void PreloadFilters()
        {
            IFilterGraph filterGraph = new DirectShowLib.FilterGraph() as IFilterGraph;
            IGraphBuilder graphBuilder = filterGraph as IGraphBuilder;
            graphBuilder.RenderFile("pro4.mov", null);
        }
    }
}
