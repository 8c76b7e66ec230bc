/*
 * Contract for a named, colored macro with an icon that holds an ordered ActionCollection. Actions
 * are added, inserted or removed one at a time or in batches. The optional flag on the add methods
 * controls media references. A macro serializes to and from the proto Macro type of
 * MacrosDocument, with application data passed in when reading. ImageType picks the icon style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using MacrosDocument = Pro.SerializationInterop.RVProtoData.MacrosDocument;

namespace Pro.DO.Triggering
{
    public interface IMacro : ICloneable<IMacro>, IIdentifiable, INotifyPropertyChanged
    {
        string Name { get; set; }

        Color Color { get; set; }

        /// <summary>
        /// Get-only here, so the interface gives no way to change it.
        /// </summary>
        bool TriggerOnStartup { get; }

        ActionCollection Actions { get; }

        ImageType ImageType { get; set; }

        BitmapSource Icon { get; set; }

        UndoStack UndoStack { get; set; }

        bool IsValid { get; }

        /// <summary>
        /// Here Action is System.Action, since this file aliases only MacrosDocument.
        /// </summary>
        event Action DataModified;

        /// <summary>
        /// addMediaReferences defaults to false, so callers must opt in to media reference
        /// handling.
        /// </summary>
        void AddAction(IAction action, bool addMediaReferences = false);

        void AddActions(IEnumerable<IAction> actions, bool addMediaReferences = false);

        /// <summary>
        /// index gives the position in Actions where the batch is placed.
        /// </summary>
        void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false);

        void RemoveAction(IAction action);

        void RemoveActions(IEnumerable<IAction> actions);

        public MacrosDocument.Types.Macro Serialize();

        void Deserialize(MacrosDocument.Types.Macro protoMacro, ApplicationData applicationData);
    }

    /// <summary>
    /// Members are numbered in order from Default 0, so One to Nine are 1 to 9, Zero is 10, LetterA
    /// is 36, LetterZ is 61 and Custom is 62. Only One to Nine match their digit.
    /// </summary>
    public enum ImageType
    {
        Default = 0,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        Nine,
        Zero,
        Arrow,
        Audio,
        Bell,
        Bulb,
        Cloud,
        Cupcake,
        Exclamation,
        Flask,
        Flower,
        Glasses,
        Hashtag,
        Hat,
        Heart,
        Megaphone,
        Message,
        Paperclip,
        Play,
        Slide,
        Star,
        Sun,
        Sunglasses,
        Target,
        Timer,
        VideoInput,
        Xclear,
        LetterA,
        LetterB,
        LetterC,
        LetterD,
        LetterE,
        LetterF,
        LetterG,
        LetterH,
        LetterI,
        LetterJ,
        LetterK,
        LetterL,
        LetterM,
        LetterN,
        LetterO,
        LetterP,
        LetterQ,
        LetterR,
        LetterS,
        LetterT,
        LetterU,
        LetterV,
        LetterW,
        LetterX,
        LetterY,
        LetterZ,
        Custom
    }
}
