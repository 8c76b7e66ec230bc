namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IBackground: IEntityObject<IBackground>
   {
      new bool IsEnabled
      {
         get;
         set;
      }

      new Types.IFillUnion Fill { get; }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IFillUnion : IUnionField<Types.IFillUnion.FillType>
         {
            new IColor Color
            {
               get;
               set;
            }

            new IGraphics.Types.IGradient Gradient
            {
               get;
               set;
            }

            [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum FillType
            {
               None,

               Color,

               Gradient,
            }

         }

      }

   }
}
