using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;
public partial interface ISlide {
	    public partial class Types
	    {
		    public partial interface IElement {
			    public partial class Types
			    {
				    public partial interface IDataLink {
					    public partial class Types
					    {
						    public partial interface ICaptureStatusText {
							    public partial class Types
							    {
								    public partial interface ITextType {
									    partial class ElapsedTime {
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
