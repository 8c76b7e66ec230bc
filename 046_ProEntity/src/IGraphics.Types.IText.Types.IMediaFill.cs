/*
 * Declares a media fill entity whose one member is a complex property holding a nested IMedia
 * entity.
 */
namespace Pro.Entity;

using Pro.Entity.Properties;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        public partial interface IText : IEntity
        {
            public partial class Types
            {

                #region  --MediaFill--
                public partial interface IMediaFill : IEntity
                {
                    /// <summary>
                    /// This IMediaFill is the type the MediaFill fill wrapper stores as its value.
                    /// </summary>
                    public IComplexObservableProperty<IMedia> Media { get; }
                }

                #endregion
            }
        }
    }
}
