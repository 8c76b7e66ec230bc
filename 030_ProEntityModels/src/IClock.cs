namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IClock: IEntityObject<IClock>
   {
      new string Format
      {
         get;
         set;
      }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IFormat : IEntityObject<IFormat>
         {
            new Types.DateFormatterStyle DateType
            {
               get;
               set;
            }

            new Types.DateFormatterStyle TimeFormat
            {
               get;
               set;
            }

            new bool MilitaryTimeEnabled
            {
               get;
               set;
            }

            public partial interface Types {

               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public enum DateFormatterStyle
               {
                  None,

                  Short,

                  Medium,

                  Long,

                  Full,
               }

            }

         }

      }

   }
}
