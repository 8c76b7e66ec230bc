/*
 * Holds the private state of TextList, the list settings nested under the paragraph attributes of
 * IGraphics text: a number-style enum, prefix and postfix strings and a starting number. It
 * declares no LoroMap, scheduler, factory or change plumbing, only these four property fields.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface IParagraph
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.TextList"/>.</summary>
                                partial class TextList : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList, global::Pro.Entity.IInternalEntity
                                {
                                    /// <summary>
                                    /// The NumberType enum is nested in ITextList.Types, not in the
                                    /// TextList class.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType> NumberType_;
                                    private global::Pro.Entity.Properties.StringObservableProperty Postfix_;
                                    private global::Pro.Entity.Properties.StringObservableProperty Prefix_;
                                    /// <summary>
                                    /// Uses IntObservableProperty rather than the
                                    /// UintObservableProperty seen on
                                    /// TemplateIdentification.SlideIndex_.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.IntObservableProperty StartingNumber_;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
