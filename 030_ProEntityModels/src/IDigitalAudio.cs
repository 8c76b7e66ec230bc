namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface IDigitalAudio : IEntityObject<IDigitalAudio>
   {

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IBus: IEntityObject<IBus>
         {
            new string Name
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

            new double MasterLevel
            {
               get;
               set;
            }

         }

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

            new ICollectionField<Types.IFormat> Formats { get; }

            new Types.IRouting Routing
            {
               get;
               set;
            }


            public partial interface Types
            {

               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IChannel : IEntityObject<IChannel>
               {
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

                  new double AudioDelay
                  {
                     get;
                     set;
                  }

                  new double Level
                  {
                     get;
                     set;
                  }
               }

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

                  public partial interface Types {

                     [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                     public enum Type
                     {
                        Int,

                        Float,
                     }

                  }

               }

               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IMap: IEntityObject<IMap>
               {
                  new uint ChannelIndex
                  {
                     get;
                     set;
                  }

                  new ICollectionField<uint> MappedIndices { get; }
               }

               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IRouting: IEntityObject<IRouting>
               {
                  new ICollectionField<IChannel> Channels { get; }

                  new ICollectionField<IMap> Map { get; }

                  new bool IsCustomMap
                  {
                     get;
                     set;
                  }

                  new IChannel MasterChannel
                  {
                     get;
                     set;
                  }
               }
            }
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface ISetup : IEntityObject<ISetup>
         {
            new ICollectionField<IBus> Buses { get; }

            new IDevice MonitorDevice
            {
               get;
               set;
            }

            new IDevice MainOutputDevice
            {
               get;
               set;
            }

            new bool EnableSdiNdiDevice
            {
               get;
               set;
            }

            new IDevice SdiNdiDevice
            {
               get;
               set;
            }

            new bool MonitorOnMains
            {
               get;
               set;
            }

            new bool DisableMainOutputDevice
            {
               get;
               set;
            }
         }

      }

   }
}
