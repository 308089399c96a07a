using System.IO;
using System.Text;

namespace ContentWriter
{
    /// <summary>
    /// Wraps one GLSL pixel shader as the refraction effect: an XNB holding an MGFX (version 10,
    /// OpenGL) effect with one technique of one pass. The pass keeps SpriteBatch's vertex shader.
    /// The shader reads the float parameter refractionCycle from ps_uniforms_vec4[0].x and
    /// samplers ps_s0..ps_s2 from texture slots 0..2, each bound to a texture parameter, so
    /// slots 1 and 2 can be set through Parameters or through GraphicsDevice.Textures after
    /// Apply.
    /// </summary>
    public static class EffectWriter
    {
        static readonly string[] texture_names = { "SceneTexture", "NormalTexture", "PreviousTexture" };

        public static byte[] Write(string glsl)
        {
            byte[] body = WriteBody(glsl);

            MemoryStream mgfx = new MemoryStream();
            BinaryWriter w = new BinaryWriter(mgfx);
            w.Write(Encoding.ASCII.GetBytes("MGFX"));
            w.Write((byte)10);
            // Profile 0 is OpenGL. The key must differ between effects, so it hashes the body.
            w.Write((byte)0);
            w.Write(Hash(body));
            w.Write(body);
            w.Write(Encoding.ASCII.GetBytes("MGFX"));
            return Xnb("Microsoft.Xna.Framework.Content.EffectReader, MonoGame.Framework", mgfx.ToArray());
        }

        static byte[] WriteBody(string glsl)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);

            // One constant buffer: the vec4 whose x is parameter 0, refractionCycle.
            w.Write(1);
            w.Write("ps_uniforms_vec4");
            w.Write((short)16);
            w.Write(1);
            w.Write(0);
            w.Write((ushort)0);

            // One pixel shader: 2D samplers ps_s0..2 in slots 0..2 (device sampler states),
            // bound to texture parameters 1..3, and the constant buffer above.
            w.Write(1);
            w.Write(false);
            byte[] code = Encoding.ASCII.GetBytes(glsl);
            w.Write(code.Length);
            w.Write(code);
            w.Write((byte)texture_names.Length);
            for (int i = 0; i < texture_names.Length; i++)
            {
                w.Write((byte)0);
                w.Write((byte)i);
                w.Write((byte)i);
                w.Write(false);
                w.Write("ps_s" + i);
                w.Write((byte)(1 + i));
            }
            w.Write((byte)1);
            w.Write((byte)0);
            w.Write((byte)0);

            // Parameters: refractionCycle (a float scalar starting at 0), then the textures.
            w.Write(1 + texture_names.Length);
            WriteParameter(w, 0, 3, "refractionCycle", 1);
            w.Write(0f);
            foreach (string name in texture_names)
                WriteParameter(w, 3, 7, name, 0);

            // One technique with one pass: vertex shader -1 keeps SpriteBatch's, no render states.
            w.Write(1);
            w.Write("Refraction");
            w.Write(0);
            w.Write(1);
            w.Write("Pass1");
            w.Write(0);
            w.Write(-1);
            w.Write(0);
            w.Write(false);
            w.Write(false);
            w.Write(false);
            return body.ToArray();
        }

        /// <summary>
        /// Writes a parameter with no annotations, elements or members. Class 0 is Scalar and 3
        /// Object; type 3 is Single and 7 Texture2D. A Single's value follows.
        /// </summary>
        static void WriteParameter(BinaryWriter w, byte parameter_class, byte type, string name, byte size)
        {
            w.Write(parameter_class);
            w.Write(type);
            w.Write(name);
            w.Write("");
            w.Write(0);
            w.Write(size);
            w.Write(size);
            w.Write(0);
            w.Write(0);
        }

        // FNV-1a.
        static int Hash(byte[] data)
        {
            uint hash = 2166136261;
            foreach (byte b in data)
                hash = (hash ^ b) * 16777619;
            return (int)hash;
        }

        /// <summary>
        /// An uncompressed DesktopGL XNB with one reader, no shared resources, and the payload as
        /// the root object: an int32 length, then the bytes.
        /// </summary>
        static byte[] Xnb(string reader, byte[] payload)
        {
            MemoryStream xnb = new MemoryStream();
            BinaryWriter w = new BinaryWriter(xnb);
            w.Write(Encoding.ASCII.GetBytes("XNBd"));
            w.Write((byte)5);
            w.Write((byte)0);
            w.Write(0);
            w.Write7BitEncodedInt(1);
            w.Write(reader);
            w.Write(0);
            w.Write7BitEncodedInt(0);
            w.Write7BitEncodedInt(1);
            w.Write(payload.Length);
            w.Write(payload);
            w.Seek(6, SeekOrigin.Begin);
            w.Write((int)xnb.Length);
            return xnb.ToArray();
        }
    }
}
