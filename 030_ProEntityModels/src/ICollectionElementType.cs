namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface ICollectionElementType: IEntityObject<ICollectionElementType>
   {
      new IUUID ParameterUuid
      {
         get;
         set;
      }

      new string ParameterName
      {
         get;
         set;
      }

      new ICollectionElementType ParentCollection
      {
         get;
         set;
      }
   }
}
