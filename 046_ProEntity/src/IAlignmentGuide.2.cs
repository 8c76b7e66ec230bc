/*
 * Declares an entity whose identifier, orientation and location are each exposed as observable
 * properties.
 */
using Pro.Entity.Properties;
using System;
namespace Pro.Entity;
public interface IAlignmentGuide : IEntity
{
    IObservableProperty<Guid> Uuid { get; }
    IObservableProperty<Types.GuidelineOrientation> Orientation { get; }
    IObservableProperty<double> Location { get; }

    /// <summary>
    /// Only groups the enum, which is referenced as Types.GuidelineOrientation.
    /// </summary>
    public class Types
    {
        public enum GuidelineOrientation
        {
            Horizontal,
            Vertical,
        }
    }
}
