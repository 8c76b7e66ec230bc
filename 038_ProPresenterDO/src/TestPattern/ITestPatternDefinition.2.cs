/*
 * A test pattern with a fixed ID and name, a set of properties, delay and thumbnail settings, and
 * conversion to and from its serialized definition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using ProPresenter.DO.TestPattern.Properties;
using Rve = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern
{
    public interface ITestPatternDefinition : INotifyPropertyChanged
    {
        Guid ID { get; }

        string Name { get; }

        IEnumerable<ITestPatternProperty> Properties { get; }

        bool ShowDelaySettings { get; set; }

        BitmapSource Thumbnail { get; set; }

        event Action DataModified;

        /// <summary>
        /// Loads into an existing instance; ITestPatternDefinitionFactory.Create builds a new one
        /// from the same type.
        /// </summary>
        void Deserialize(Rve.TestPatternDefinition protoTestPatternDefinition);

        Rve.TestPatternDefinition Serialize();
    }
}
