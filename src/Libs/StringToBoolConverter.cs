/*
 * Newtonsoft converter that reads a JSON token into a bool. It returns true only when the token's
 * value equals the string "1". Null, "0", other text, numbers and literal true all give false.
 * Writing is switched off, so the converter acts only during deserialization.
 */
using System;
using Newtonsoft.Json;

namespace Libs
{
    public class StringToBoolConverter : JsonConverter
    {
        /// <summary>
        /// With CanWrite false, the serializer writes bools its default way and never calls
        /// WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var value = reader.Value;
            if (value == null)
            {
                return false;
            }
            
            // Compares against a string, so a numeric token of 1, whose value is a long, does not
            // match and yields false.
            if("1".Equals(value))
            {
                return true;
            }
            return false;
        }

        public override bool CanConvert(Type objectType)
        {
            if (objectType == typeof(bool))
            {
                return true;
            }
            return false;
        }
    }
}
