using Newtonsoft.Json.Linq;
using System;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// This helper class is used to make working with the PCO playlist easier, especially for parsing out the JSON, and converting the data back out to the serialized XML, if necessary.
    /// </summary>
    public static class RVPCOPlaylistHelper
    {
        /// <summary>
        /// converts a string to an int representation
        /// </summary>
        /// <param name="extractValue">The string value to convert</param>
        /// <returns></returns>
        public static int ParseStringToInt(string extractValue)
        {
            int convertedValue = 0;
            // TryParse sets the value to 0 on failure, so bad or null input gives 0.
            Int32.TryParse(extractValue, out convertedValue);
            return convertedValue;
        }

        /// <summary>
        /// converts a string to a bool representation
        /// </summary>
        /// <param name="extractValue">The string value to convert</param>
        /// <returns></returns>
        public static bool ParseStringToBool(string extractValue)
        {
            bool convertedValue = false;
            // Only "true" or "false", in any case, parse; anything else gives false.
            Boolean.TryParse(extractValue, out convertedValue);
            return convertedValue;
        }

        /// <summary>
        /// converts a string to a DateTime representation
        /// </summary>
        /// <param name="extractValue">The string value to convert</param>
        /// <returns></returns>
        public static DateTime ParseStringToDateTime(string extractValue)
        {
            DateTime convertedValue;
            // Unparseable input gives DateTime.MinValue; parsing uses the current culture.
            DateTime.TryParse(extractValue, out convertedValue);
            return convertedValue;
        }

        /// <summary>
        /// This function may look as if it has no purpose, but it is differing JSON possibly, the type may be different depending on how the Church Platform will return the JSON value. We separate the logic out mostly just to be safe and have a way to pull back the correct JSON type depending on how the Church Platform might change in the future.
        /// </summary>
        public static string ParseStringToString(JToken token)
        {
            string convertedValue = String.Empty;

            // Non-string tokens such as numbers give an empty string rather than converting.
            if (token != null && token.Type == JTokenType.String)
            {
                convertedValue = (string)token;
            }
            
            return convertedValue;
        }

        /// <summary>
        /// This function may look as if it has no purpose, but it is differing JSON possibly, the type may be different depending on how the Church Platform will return the JSON value. We separate the logic out mostly just to be safe and have a way to pull back the correct JSON type depending on how the Church Platform might change in the future.
        /// </summary>
        public static int ParseStringToInt(JToken token)
        {
            int convertedValue = 0;

            if (token != null)
            {
                if (token.Type == JTokenType.Integer)
                {
                    // This cast throws OverflowException when the integer is outside the Int32
                    // range.
                    convertedValue = (int)token;
                }
                
                // Sometimes it's a String, know this can happen because of the way Rails will handle a mixed-type column in the DB keeping only one type. 
                if (token.Type == JTokenType.String)
                {
                    var stringToConvert = (string)token;

                    // Numeric strings are accepted because the service may send ids as text, for
                    // example "42" gives 42.
                    if (!Int32.TryParse(stringToConvert, out convertedValue))
                    {
                        // ensure we have 0 since TryParse may have still set something
                        convertedValue = 0;
                    }
                }
            }

            return convertedValue;
        }

        /// <summary>
        /// This function may look as if it has no purpose, but it is differing JSON possibly, the type may be different depending on how the Church Platform will return the JSON value. We separate the logic out mostly just to be safe and have a way to pull back the correct JSON type depending on how the Church Platform might change in the future.
        /// </summary>
        public static bool ParseStringToBool(JToken token)
        {
            bool convertedValue = false;

            // The string "true" is not accepted; only a JSON boolean counts.
            if (token != null && token.Type == JTokenType.Boolean)
            {
                convertedValue = (bool)token;
            }
            
            return convertedValue;
        }

        /// <summary>
        /// This function may look as if it has no purpose, but it is differing JSON possibly, the type may be different depending on how the Church Platform will return the JSON value. We separate the logic out mostly just to be safe and have a way to pull back the correct JSON type depending on how the Church Platform might change in the future.
        /// </summary>
        public static DateTime ParseStringToDateTime(JToken token)
        {
            DateTime convertedValue = new DateTime();

            if (token != null)
            {
                if (token.Type == JTokenType.Date)
                {
                    convertedValue = (DateTime)token;
                }
                else if (token.Type == JTokenType.String)
                {
                    // A failed parse leaves DateTime.MinValue, the same as a null or wrong-typed
                    // token.
                    DateTime.TryParse((string)token, out convertedValue);
                }
            }
            
            return convertedValue;
        }
    }
}
