namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IClearGroupsDocument: IDocumentObject
   {
      new IApplicationInfo ApplicationInfo
      {
         get;
         set;
      }

      new ICollectionField<Types.IClearGroup> Groups { get; }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IClearGroup : IEntityObject<IClearGroup>
         {
            new IUUID Uuid
            {
               get;
               set;
            }

            new string Name
            {
               get;
               set;
            }

            new ICollectionField<IAction.Types.IClearType> LayerTargets { get; }

            new bool IsHiddenInPreview
            {
               get;
               set;
            }

            new byte[] ImageData
            {
               get;
               set;
            }

            new Types.ImageType ImageType
            {
               get;
               set;
            }

            new bool IsIconTinted
            {
               get;
               set;
            }

            new IColor IconTintColor
            {
               get;
               set;
            }

            new ICollectionField<IAction.Types.ContentDestination> TimelineTargets { get; }

            new bool ClearPresentationNextSlide
            {
               get;
               set;
            }


            public partial interface Types
            {
               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public enum ImageType
               {
                  Imagetypecustom,

                  Imagetypeone,

                  Imagetypetwo,

                  Imagetypethree,

                  Imagetypefour,

                  Imagetypefive,

                  Imagetypesix,

                  Imagetypeseven,

                  Imagetypeeight,

                  Imagetypenine,

                  Imagetypezero,

                  Imagetypeall,

                  Imagetypemegahorn,

                  Imagetypeplay,

                  Imagetypebulb,

                  Imagetypesunglasses,

                  Imagetypearrow,

                  Imagetypetarget,

                  Imagetypestar,

                  Imagetypesun,

                  Imagetypebell,

                  Imagetypepaperclip,

                  Imagetypeflask,

                  Imagetypeeyeglasses,

                  Imagetypecupcake,

                  Imagetypeslide,

                  Imagetypehat,

                  Imagetypeflower,

                  Imagetypeheart,

                  Imagetypemessage,

                  Imagetypeaudio,

                  Imagetypecloud,

                  Imagetypeexclamation,
               }

            }

         }

      }

   }
}
