/*
 * Declares the numbering styles a text list can use. TextList stores the chosen one under
 * "number_type" through an EnumObservableProperty.
 */
using System;
using System.Collections.Immutable;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

// interface
public partial interface IGraphics : IDisposable
{
  // class
  public partial class Types
  {
    // interface
    public partial interface IText : IDisposable
    {
      // class
      public partial class Types
      {
        // interface
        public partial interface IAttributes : IDisposable
        {
          // class
          public partial class Types
          {
            // interface
            public partial interface IParagraph : IDisposable
            {
              // class
              public partial class Types
              {
                // interface
                public partial interface ITextList 
                {
                  // class
                  public partial class Types
                  {
                    /// <summary>
                    /// Members take the implicit values 0 to 3 in declaration order, so None is 0
                    /// and is also default(NumberType). Reordering members changes these numbers.
                    /// </summary>
                    public enum NumberType
                    {
                      None,
                      Number,
                      RomanNumerals,
                      Letters,
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
  }
}
