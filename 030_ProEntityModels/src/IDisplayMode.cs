namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IDisplayMode: IEntityObject<IDisplayMode>
   {
      new string Name
      {
         get;
         set;
      }

      new uint Width
      {
         get;
         set;
      }

      new uint Height
      {
         get;
         set;
      }

      new double RefreshRate
      {
         get;
         set;
      }

      new bool Interlaced
      {
         get;
         set;
      }
   }
}
