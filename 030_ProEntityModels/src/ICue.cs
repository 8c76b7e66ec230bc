namespace Pro.EntityModels
{
   using System.CodeDom.Compiler;
   using Pro.EntityFramework;


   [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
   public partial interface ICue: IEntityObject<ICue>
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

      new Types.CompletionTargetType CompletionTargetType
      {
         get;
         set;
      }

      new IUUID CompletionTargetUuid
      {
         get;
         set;
      }

      new Types.CompletionActionType CompletionActionType
      {
         get;
         set;
      }

      new IUUID CompletionActionUuid
      {
         get;
         set;
      }

      new Types.ITimecodeTime TriggerTime
      {
         get;
         set;
      }

      new IHotKey HotKey
      {
         get;
         set;
      }

      new ICollectionField<IAction> Actions { get; }

      new Types.IPendingImportsEntry PendingImports
      {
         get;
         set;
      }

      new bool Isenabled
      {
         get;
         set;
      }

      new double CompletionTime
      {
         get;
         set;
      }

      public partial interface Types
      {
         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public enum CompletionActionType
         {
            First,

            Last,

            AfterAction,

            AfterTime,
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public enum CompletionTargetType
         {
            None,

            Next,

            Random,

            Cue,

            First,
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface IPendingImportsEntry: IEntityObject<IPendingImportsEntry>
         {
            new string Key
            {
               get;
               set;
            }

            new IURLs Value
            {
               get;
               set;
            }
         }

         [GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
         public partial interface ITimecodeTime: IEntityObject<ITimecodeTime>
         {
            new double Time
            {
               get;
               set;
            }
         }
      }
   }
}
