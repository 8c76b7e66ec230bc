using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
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
        public partial interface IAlternateText : IDisposable
        {
          // class
          public partial class Types
          {
            // interface
            public partial interface IContentType : IDisposable
            {
              // class
              internal partial class PlainText : IDisposable
              {
              }
            }
          }
        }
      }
    }
  }
}
