/*
 * Carries a request to switch the seat type of an activation key on a release channel, with
 * environment data attached.
 */
#region Imports
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
#endregion

namespace Pro.Registration.InteropData
{
    public class ChangeSeatTypeRequest
    {
        public string ActivationKey { get; set; }

        /// <summary>
        /// StringEnumConverter writes SeatType and Channel as their member names rather than their
        /// numeric values.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SeatType SeatType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ReleaseChannel Channel { get; set; }

        public EnvironmentData Environment { get; set; }
    }
}
