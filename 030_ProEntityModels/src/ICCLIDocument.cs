namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface ICCLIDocument: IDocumentObject
   {
      new IApplicationInfo ApplicationInfo
      {
         get;
         set;
      }

      new bool EnableRalvaviaDisplay
      {
         get;
         set;
      }

      new string RalvaviaLicense
      {
         get;
         set;
      }

      new Types.DisplayType DisplayType
      {
         get;
         set;
      }

      new ITemplate.Types.ISlide Template
      {
         get;
         set;
      }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public enum DisplayType
         {
            FirstSlide,

            LastSlide,

            FirstAndLastSlide,

            AllSlides,
         }
      }
   }
}
