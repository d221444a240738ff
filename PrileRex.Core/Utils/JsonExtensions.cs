using System.Text.Json;

namespace PrileRex.Core.Utils
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Reads the JSON text into a T (System.Text.Json defaults).
        /// </summary>
        public static T Deserialize<T>(this string json) => JsonSerializer.Deserialize<T>(json);

        /// <summary>
        /// Writes the object as JSON of its runtime type, so the members of a derived class are kept.
        /// </summary>
        public static string SerializeWithDerivedClasses<T>(this T value) =>
            value == null ? JsonSerializer.Serialize(value) : JsonSerializer.Serialize(value, value.GetType());
    }
}
