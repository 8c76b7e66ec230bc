namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IAudio: IEntityObject<IAudio>
   {
      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IDevice: IEntityObject<IDevice>
         {
            new string Name
            {
               get;
               set;
            }

            new string Renderid
            {
               get;
               set;
            }

            new uint InputChannelCount
            {
               get;
               set;
            }

            new uint OutputChannelCount
            {
               get;
               set;
            }

            new ICollectionField<Types.IFormat> Formats { get; }

            public partial interface Types
            {
               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IFormat: IEntityObject<IFormat>
               {
                  new uint SampleRate
                  {
                     get;
                     set;
                  }

                  new uint BitDepth
                  {
                     get;
                     set;
                  }

                  new Types.Type Type
                  {
                     get;
                     set;
                  }

                  public partial interface Types
                  {
                     [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                     public enum Type
                     {
                        Int,

                        Float
                     }
                  }
               }
            }

         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface ILogicalChannel: IEntityObject<ILogicalChannel>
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

            new uint Index
            {
               get;
               set;
            }

            new bool Muted
            {
               get;
               set;
            }

            new ICollectionField<Types.IOutputChannel> PhysicalAudioChannels { get; }

            new bool Solo
            {
               get;
               set;
            }

            new bool TestTone
            {
               get;
               set;
            }

            public partial interface Types
            {
               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IOutputChannel: IEntityObject<IOutputChannel>
               {
                  new uint Index
                  {
                     get;
                     set;
                  }

                  new bool Muted
                  {
                     get;
                     set;
                  }

                  new bool Solo
                  {
                     get;
                     set;
                  }

                  new bool TestTone
                  {
                     get;
                     set;
                  }
               }
            }

         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IOutputSetup: IEntityObject<IOutputSetup>
         {
            new IUUID Uuid
            {
               get;
               set;
            }

            new IDevice AudioDevice
            {
               get;
               set;
            }

            new ICollectionField<ILogicalChannel> LogicalChannels { get; }

            new double AudioDelay
            {
               get;
               set;
            }

            new double MasterLevel
            {
               get;
               set;
            }

            new ICollectionField<IPhysicalChannel> PhysicalChanels { get; }
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IPhysicalChannel: IEntityObject<IPhysicalChannel>
         {
            new uint Index
            {
               get;
               set;
            }

            new bool MuteEnable
            {
               get;
               set;
            }

            new bool SoloEnable
            {
               get;
               set;
            }

            new bool ToneEnable
            {
               get;
               set;
            }
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface ISettingsDocument: IEntityObject<ISettingsDocument>
         {
            new IOutputSetup OutputSetup
            {
               get;
               set;
            }

            new IDevice MonitorDevice
            {
               get;
               set;
            }

            new bool MonitorOnMains
            {
               get;
               set;
            }
         }

      }

   }
}
