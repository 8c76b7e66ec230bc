namespace ProPresenter.DO.Settings.Communication
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using ProPresenter.DO.Settings.Communication.Model;

    [JsonSourceGenerationOptions(JsonSerializerDefaults.Web, WriteIndented = false)]
    [JsonSerializable(typeof(DeviceInfo))]
    internal partial class DeviceInfoSerializationSourceGenerationContext : JsonSerializerContext
    {
    }
}
