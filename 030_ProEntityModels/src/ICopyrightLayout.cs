namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface ICopyrightLayout: IEntityObject<ICopyrightLayout>
   {
      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public enum TokenType
         {
            Text,

            Artist,

            Author,

            Publisher,

            Title,

            Copyrightyear,

            Licensenumber,

            Songnumber,
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IToken: IEntityObject<IToken>
         {
            new TokenType TokenType
            {
               get;
               set;
            }

            new string Text
            {
               get;
               set;
            }

         }

      }

   }
}
