/*
 * Declares the nesting of the test pattern type hierarchy: a Types class with an empty
 * constructor, and the interfaces under it down to the property-type variant interface.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using Pro.Entity;
using Pro.Common;
using Pro.Loro;
using Pro.Entity.Factory;


namespace Pro.Entity {
    public partial interface ITestPatternDocument : IDisposable {
        public partial class Types {
            /// <summary>
            /// Public and empty, so Types can be created without any setup.
            /// </summary>
            public Types() {}
            public partial interface ITestPatternData : IDisposable {
                public partial class Types {
                    public partial interface IProperty : IDisposable {
                        public partial class Types {
                            public partial interface IPropertyType : IDisposable {
                            }
                        }
                    }
                }
            }
        }
    }
}
