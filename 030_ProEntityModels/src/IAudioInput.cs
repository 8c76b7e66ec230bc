namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IAudioInput: IEntityObject<IAudioInput>
   {
      new IUUID Uuid
      {
         get;
         set;
      }

      new string UserDescription
      {
         get;
         set;
      }

      new Types.IBehaviorMode BehaviorMode
      {
         get;
         set;
      }

      new Types.ISourceUnion Source { get; }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IBehaviorMode: IEntityObject<IBehaviorMode>
         {
            new Types.IModeUnion Mode { get; }

            public partial interface Types
            {
               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IAutoOn: IEntityObject<IAutoOn>
               {
                  new ICollectionField<uint> LinkedVideoInputs { get; }
               }

               [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
               public interface IAutoOff : Pro.EntityFramework.IEntityObject<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>
               {
               }
               [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
               public interface IOff : Pro.EntityFramework.IEntityObject<IAudioInput.Types.IBehaviorMode.Types.IOff>
               {
               }
               [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
               public interface IOn : Pro.EntityFramework.IEntityObject<IAudioInput.Types.IBehaviorMode.Types.IOn>
               {
               }
               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IModeUnion : IUnionField<Types.IModeUnion.ModeType>
               {
                  new IOn On
                  {
                     get;
                     set;
                  }

                  new IOff Off
                  {
                     get;
                     set;
                  }

                  new IAutoOn AutoOn
                  {
                     get;
                     set;
                  }

                  new IAutoOff AutoOff
                  {
                     get;
                     set;
                  }

                  [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                  public enum ModeType
                  {
                     None,

                     On,

                     Off,

                     AutoOn,

                     AutoOff,
                  }
               }
            }
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface ISourceUnion : IUnionField<Types.ISourceUnion.SourceType>
         {
            new IDigitalAudio.Types.IDevice AudioDevice
            {
               get;
               set;
            }

            new IMedia.Types.IVideoDevice VideoDevice
            {
               get;
               set;
            }


            [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum SourceType
            {
               None,

               AudioDevice = 3,

               VideoDevice,
            }

         }

      }

   }
}
