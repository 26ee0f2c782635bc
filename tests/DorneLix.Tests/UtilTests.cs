/*
 * Round-trips data through two utilities and compares each result with the original input. The
 * LZMA decompressor is fed a file built here in the layout it reads, and a cut-off copy of that
 * file must make it report failure. The AES helpers are run with a given key and with a null key.
 */
using System;
using System.IO;
using System.Text;
using DorneLix.Util;
using SharpCompress.Compressors.LZMA;
using Xunit;

public class UtilTests
{
    /// <summary>
    /// Builds the layout the decompressor reads: five encoder property bytes, the uncompressed
    /// length as an 8-byte long in the platform's byte order, and then the compressed body.
    /// </summary>
    static byte[] MakeLzmaFile(byte[] data)
    {
        var encoded = new MemoryStream();
        byte[] properties;
        // Disposing the encoder flushes its last bytes into encoded, so the body is taken only
        // after the using block.
        using (var lzma = new LzmaStream(new LzmaEncoderProperties(), false, encoded))
        {
            lzma.Write(data, 0, data.Length);
            properties = lzma.Properties;
        }
        var file = new MemoryStream();
        file.Write(properties, 0, 5);
        file.Write(BitConverter.GetBytes((long)data.Length), 0, 8);
        byte[] body = encoded.ToArray();
        file.Write(body, 0, body.Length);
        return file.ToArray();
    }

    [Fact]
    public void DecompressZipFile_TurnsLzmaFileBackIntoItsInput_AndCorruptFileIntoFailure()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        // The repeated 28-character phrase, 400 times, gives 11,200 bytes that compress well.
        byte[] data = Encoding.UTF8.GetBytes(string.Concat(System.Linq.Enumerable.Repeat("packed resources 0123456789 ", 400)));
        byte[] packed = MakeLzmaFile(data);
        File.WriteAllBytes(Path.Combine(dir, "good.lzma"), packed);

        Assert.True(FileSystem.DecompressZipFile(Path.Combine(dir, "good.lzma"), Path.Combine(dir, "good.out")));
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(dir, "good.out")));

        Stream stream;
        // The stream overload leaves the decompressed bytes in memory instead of a file, and the
        // test casts the result to MemoryStream to read them.
        FileSystem.DecompressZipFile(Path.Combine(dir, "good.lzma"), out stream);
        Assert.Equal(data, ((MemoryStream)stream).ToArray());

        // Half the file keeps the header but cuts the body, so decompression must fail and return
        // false.
        File.WriteAllBytes(Path.Combine(dir, "bad.lzma"), packed[..(packed.Length / 2)]);
        Assert.False(FileSystem.DecompressZipFile(Path.Combine(dir, "bad.lzma"), Path.Combine(dir, "bad.out")));
    }

    [Fact]
    public void AES_EncryptsAndDecryptsBack_WithShareKeyAndWithDefaultKey()
    {
        byte[] plain = Encoding.UTF8.GetBytes("a client message to the game server");
        // The key is 16 bytes long.
        byte[] shareKey = Encoding.UTF8.GetBytes("0123456789abcdef");

        byte[] withShare = AES.AESEncrypt(plain, plain.Length, shareKey);
        Assert.NotEqual(plain, withShare);
        Assert.Equal(plain, AES.AESDecrypt(withShare, withShare.Length, shareKey));

        byte[] withDefault = AES.AESEncrypt(plain, plain.Length, null);
        // The null key gives a different ciphertext from the share key, so it is not treated as
        // that key.
        Assert.NotEqual(withShare, withDefault);
        Assert.Equal(plain, AES.AESDecrypt(withDefault, withDefault.Length, null));
    }
}
