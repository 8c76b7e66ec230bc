/*
 * Exposes a paragraph list's number type, prefix, postfix and starting number as getter-only
 * IObservableProperty views over the fields NumberType_, Prefix_, Postfix_ and StartingNumber_, so
 * callers see the interface rather than the field type.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface
    IGraphics
{
    public partial class
        Types
    {
        public partial interface
            IText
        {
            public partial class
                Types
            {
                public partial interface
                    IAttributes
                {
                    public partial class
                        Types
                    {
                        public partial interface
                            IParagraph
                        {
                            public partial class
                                Types
                            {
                                internal sealed partial class TextList : IDisposable
                                {
                                    /// <summary>
                                    /// Number type uses the enum Types.ITextList.Types.NumberType,
                                    /// the prefix and postfix are strings, and the starting number
                                    /// is an int.
                                    /// </summary>
                                    public IObservableProperty<Types.ITextList.Types.NumberType> NumberType => NumberType_;
                                    public IObservableProperty<string> Prefix => Prefix_;
                                    public IObservableProperty<string> Postfix => Postfix_;
                                    public IObservableProperty<int> StartingNumber => StartingNumber_;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
