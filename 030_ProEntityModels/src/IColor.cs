namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IColor: IEntityObject<IColor>
   {
      new float Red
      {
         get;
         set;
      }

      new float Green
      {
         get;
         set;
      }

      new float Blue
      {
         get;
         set;
      }

      new float Alpha
      {
         get;
         set;
      }
   }
}
