/*
 * Writes a value with the given serializer to memory and reads it back. The written text is also
 * handed out so tests can inspect it.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	internal static class Serialization
	{
		public static T RoundTrip<T>(XmlObjectSerializer serializer, T value, out string written)
		{
			using (var stream = new MemoryStream())
			{
				serializer.WriteObject(stream, value);
				// The UTF-8 text is taken before rewinding.
				written = Encoding.UTF8.GetString(stream.ToArray());
				// Without rewinding, the read would start at the end of the stream.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}
	}
}
