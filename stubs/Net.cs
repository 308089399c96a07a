// Replacement for the parts of Microsoft.Xna.Framework.Net the games use: PacketWriter and
// PacketReader write and read values over memory. NetworkSession stands in for the console's
// network-session service (a host, not rebuilt): no other console ever appears in it, so what
// is sent reaches no one and nothing is received.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Net
{
	public class PacketWriter : BinaryWriter
	{
		public PacketWriter() : base(new MemoryStream())
		{
		}

		public byte[] ToArray()
		{
			Flush();
			return ((MemoryStream)BaseStream).ToArray();
		}
	}

	public class PacketReader : BinaryReader
	{
		public PacketReader(byte[] data) : base(new MemoryStream(data))
		{
		}

		public int Length
		{
			get { return (int)BaseStream.Length; }
		}

		public int Position
		{
			get { return (int)BaseStream.Position; }
		}
	}

	public class NetworkSession : IDisposable
	{
		public static NetworkSession Create(int sessionProperty)
		{
			return new NetworkSession();
		}

		// Sends the writer's packet to every other console in the session (there are none) and
		// empties the writer.
		public void SendData(PacketWriter writer)
		{
			writer.Flush();
			writer.BaseStream.SetLength(0);
		}

		// The next packet another console sent, or null: none ever arrives.
		public PacketReader ReceiveData()
		{
			return null;
		}

		public void Dispose()
		{
		}
	}
}
