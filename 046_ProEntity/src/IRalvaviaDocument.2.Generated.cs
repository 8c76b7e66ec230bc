using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IRalvaviaDocument
{
    public partial class Types
    {
        public enum DisplayType
        {
            FirstSlide,
            LastSlide,
            FirstAndLastSlide,
            AllSlides,
        }
    }
}
