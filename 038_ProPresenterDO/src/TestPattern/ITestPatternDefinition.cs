/*
 * Defines a test pattern: its ID, name, editable properties, thumbnail, delay-settings flag and
 * change event, plus conversion to and from the protobuf TestPatternDefinition message. A factory
 * builds one from that message.
 */
using System.ComponentModel;
using System.Windows.Media.Imaging;
using ProPresenter.DO.TestPattern.Properties;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern;

public interface ITestPatternDefinition : INotifyPropertyChanged
{
	public Guid ID { get; }
	string Name { get; }
	IEnumerable<ITestPatternProperty> Properties { get; }
	BitmapSource Thumbnail { get; set; }
	bool ShowDelaySettings { get; set; }
	event Action? DataModified;
	void Deserialize(TestPatternDefinition protoTestPatternDefinition);
	TestPatternDefinition Serialize();
}

public interface ITestPatternDefinitionFactory
{
	public ITestPatternDefinition Create(TestPatternDefinition protoTestPatternDefinition);
}
