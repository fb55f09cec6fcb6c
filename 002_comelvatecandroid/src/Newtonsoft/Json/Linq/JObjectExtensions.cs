/*
 * Adds a JObject lookup that returns the type's default value for missing keys.
 */
namespace Newtonsoft.Json.Linq
{
    public static class JObjectExtensions
    {
        public static T SafeValue<T>(this JObject obj, string key)
        {
            return obj.TryGetValue(key, out var val) ? val.Value<T>() : default(T);
        }
    }
}
