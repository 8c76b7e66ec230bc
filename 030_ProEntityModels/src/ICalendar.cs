namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using System.ComponentModel;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface ICalendar: IDocumentObject
   {
      new ICollectionField<Types.IEvent> Events { get; }

      new bool Active
      {
         get;
         set;
      }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IEvent: IEntityObject<IEvent>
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

            new string Description
            {
               get;
               set;
            }

            new ITimestamp Date
            {
               get;
               set;
            }

            new ICollectionField<Types.DayOfWeek> RecurrenceDays { get; }

            new ITimestamp RecurrenceLimitDate
            {
               get;
               set;
            }

            new ICollectionField<ITimestamp> RecurrenceExcludedDates { get; }

            new ICollectionField<IAction> Actions { get; }

            public partial interface Types
            {
               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public enum DayOfWeek
               {
                  Unknown,

                  Sunday,

                  Monday,

                  Tuesday,

                  Wednesday,

                  Thursday,

                  Friday,

                  Saturday,
               }

               [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
               public partial interface IAction: IEntityObject<IAction>
               {

                  public partial interface Types {

                     [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                     public partial interface IMacro: IEntityObject<IMacro>
                     {
                        new ICollectionElementType Identification
                        {
                           get;
                           set;
                        }
                     }

                     [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
                     public partial interface IPlaylist: IEntityObject<IPlaylist>
                     {
                        new IUUID PlaylistUuid
                        {
                           get;
                           set;
                        }

                        new IUUID PlaylistItemUuid
                        {
                           get;
                           set;
                        }
                     }
                  }
               }

            }
         }
      }
   }
}
