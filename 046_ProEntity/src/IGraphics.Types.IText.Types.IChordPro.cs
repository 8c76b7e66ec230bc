/*
 * Declares a ChordPro settings entity with an on/off flag, a notation choice and a Color, each as
 * an observable property, and the Notation enum it uses.
 */
namespace Pro.Entity;

using System.Reactive.Disposables;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        public partial interface IText : IEntity
        {
            public partial class Types
            {

                #region  --ChordPro--
                public partial interface IChordPro : IEntity
                {
                    public IObservableProperty<bool> Enabled { get; }
                    public IObservableProperty<IGraphics.Types.IText.Types.IChordPro.Types.Notation> Notation { get; }
                    public IObservableProperty<Color> Color { get; }
                    public partial class Types
                    {
                        /// <summary>
                        /// Chords is 0 and therefore default(Notation), and DoReMi is 3.
                        /// </summary>
                        public enum Notation
                        {
                            Chords,
                            Numbers,
                            Numerals,
                            DoReMi
                        }
                    }
                }

                #endregion
            }
        }
    }
}
