// Stand-in for the CLZF2 script (LZF compression, outside code with no package): compresses and
// decompresses byte arrays, handing the work on to System.IO.Compression.
using System.IO;
using System.IO.Compression;

public class CLZF2
{
    public static byte[] Compress(byte[] inputBytes)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            using (DeflateStream z = new DeflateStream(ms, CompressionLevel.Optimal, true))
            {
                z.Write(inputBytes, 0, inputBytes.Length);
            }
            return ms.ToArray();
        }
    }

    public static byte[] Decompress(byte[] inputBytes)
    {
        using (MemoryStream src = new MemoryStream(inputBytes))
        using (DeflateStream z = new DeflateStream(src, CompressionMode.Decompress))
        using (MemoryStream ms = new MemoryStream())
        {
            z.CopyTo(ms);
            return ms.ToArray();
        }
    }
}
