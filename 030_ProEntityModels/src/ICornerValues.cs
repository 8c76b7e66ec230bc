namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface ICornerValues : IEntityObject<ICornerValues>
   {
      new IGraphics.Types.IPoint TopLeft
      {
         get;
         set;
      }

      new IGraphics.Types.IPoint TopRight
      {
         get;
         set;
      }

      new IGraphics.Types.IPoint BottomLeft
      {
         get;
         set;
      }

      new IGraphics.Types.IPoint BottomRight
      {
         get;
         set;
      }
   }
}
