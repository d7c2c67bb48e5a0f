using System;
using System.IO;
using ProtoBuf;

namespace Assets.Code.Model.Proto
{
	/// <summary>
	/// Encodes and decodes messages with the game's ProtoSerializer. On the wire each message travels
	/// in a SerializedMessage (its number in the serializer's table and its bytes), length-prefixed.
	/// </summary>
	public static class ProtoUtils
	{
		public static readonly ProtoSerializer Serializer = new ProtoSerializer();

		public static byte[] EncodeMessage(object message)
		{
			var stream = new MemoryStream();
			Serializer.Serialize(stream, message);
			return stream.ToArray();
		}

		public static IExtensible DecodeMessage(Type type, byte[] data)
		{
			return (IExtensible)Serializer.Deserialize(new MemoryStream(data), null, type);
		}

		public static T DecodeMessage<T>(this byte[] data) where T : IExtensible
		{
			return (T)DecodeMessage(typeof(T), data);
		}

		public static void WriteMessage(Stream stream, IExtensible message)
		{
			var envelope = new SerializedMessage { type = ProtoSerializer.KeyOf(message.GetType()), data = EncodeMessage(message) };
			Serializer.SerializeWithLengthPrefix(stream, envelope, typeof(SerializedMessage), PrefixStyle.Base128, 0);
		}

		/// <summary>The next message of the stream, or null at its end.</summary>
		public static IExtensible ReadMessage(Stream stream)
		{
			var envelope = (SerializedMessage)Serializer.DeserializeWithLengthPrefix(stream, null, typeof(SerializedMessage), PrefixStyle.Base128, 0);
			if (envelope == null)
				return null;
			var type = ProtoSerializer.TypeOf(envelope.type);
			if (type == null)
				throw new InvalidDataException("Unknown message number " + envelope.type);
			return DecodeMessage(type, envelope.data ?? new byte[0]);
		}
	}
}
