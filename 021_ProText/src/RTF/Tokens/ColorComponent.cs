/*
 * Token for one color channel entry: red, green or blue followed by a number. Parsing and writing
 * map the channel name through mirrored switches, so both must change together.
 */
namespace Pro.Text.RTF.Tokens
{
    public class ColorComponent : TokenBase
    {
        public enum ComponentType
        {
            Red,
            Green,
            Blue
        }

        internal const string MatchPattern =  @"(red|green|blue)([0-9]+)";
        public override TokenType TokenType
        {
            get { return TokenType.ColorComponent; }
        }

        public ComponentType Component { get; set; }
        public byte Value { get; set; }

        protected override void ParseRawValue(string value, string[] additionalValues)
        {
            // The pattern only captures red, green or blue, so a regex match never reaches the
            // default arm.
            switch (value)
            {
                case "red":
                    Component = ComponentType.Red;
                    break;

                case "green":
                    Component = ComponentType.Green;
                    break;

                case "blue":
                    Component = ComponentType.Blue;
                    break;

                default:
                    throw new System.NotSupportedException();
            }

            // byte.Parse accepts 0 to 255; red300 matches the pattern but throws OverflowException
            // here.
            Value = byte.Parse(additionalValues[0]);
        }

        protected internal override string ToRawValue()
        {
            // Green with Value 128 writes green128.
            return $@"{GetComponentValue()}{Value}";
        }

        private string GetComponentValue()
        {
            switch (Component)
            {
                case ComponentType.Red:
                    return "red";

                case ComponentType.Green:
                    return "green";

                case ComponentType.Blue:
                    return "blue";

                default:
                    throw new System.NotSupportedException();
            }
        }
    }
}
