// Stand-in for the Android platform: Android.Graphics (colours and bitmaps) and Android.Graphics.Drawables.
// Plain behaviour: a bitmap keeps the bytes it was decoded from; one made on the device compresses to a blank PNG.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a = 255)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        /// <summary>
        /// Unlike Android, the '#' is optional here and colour names such as "red" are not looked
        /// up. A name fails in uint.Parse with a FormatException. Android accepts its named colours
        /// and throws IllegalArgumentException for unknown ones.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            string hex = colorString.TrimStart('#');
            uint v = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (hex.Length == 6)
                v |= 0xFF000000;
            else if (hex.Length != 8)
                throw new ArgumentException("Unknown color: " + colorString);
            return new Color((int)((v >> 16) & 0xFF), (int)((v >> 8) & 0xFF), (int)(v & 0xFF), (int)(v >> 24));
        }

        public static Color Black { get { return new Color(0, 0, 0); } }
        public static Color Blue { get { return new Color(0, 0, 255); } }
        public static Color Gainsboro { get { return new Color(220, 220, 220); } }
        public static Color Gold { get { return new Color(255, 215, 0); } }
        public static Color Purple { get { return new Color(128, 0, 128); } }
        public static Color Red { get { return new Color(255, 0, 0); } }
        public static Color Transparent { get { return new Color(0, 0, 0, 0); } }
        public static Color White { get { return new Color(255, 255, 255); } }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public class Bitmap : Java.Lang.Object
    {
        readonly byte[] encoded;

        internal Bitmap(int width, int height, byte[] encoded)
        {
            Width = width;
            Height = height;
            this.encoded = encoded;
        }

        public int Width { get; }
        public int Height { get; }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat()
            {
            }

            public static CompressFormat Png { get; } = new CompressFormat();
            public static CompressFormat Jpeg { get; } = new CompressFormat();
        }

        /// <summary>Writes the bytes the bitmap was decoded from, or a blank (white) PNG of its size.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // The format and quality arguments are ignored, so a decoded bitmap is written back in
            // its own encoding even when Jpeg is asked for. Android re-encodes the pixels in the
            // requested format.
            byte[] bytes = encoded ?? BlankPng(Math.Max(Width, 1), Math.Max(Height, 1));
            stream.Write(bytes, 0, bytes.Length);
            return true;
        }

        internal static Bitmap CreateBlank(int width, int height)
        {
            return new Bitmap(width, height, null);
        }

        static byte[] BlankPng(int width, int height)
        {
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] header = new byte[13];
            WriteInt(header, 0, width);
            WriteInt(header, 4, height);
            header[8] = 8;  // bit depth
            header[9] = 0;  // greyscale
            WriteChunk(png, "IHDR", header);
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            {
                byte[] row = new byte[width + 1];
                for (int i = 1; i < row.Length; i++)
                    row[i] = 0xFF;
                for (int y = 0; y < height; y++)
                    z.Write(row, 0, row.Length);
            }
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void WriteInt(byte[] buffer, int offset, int value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }

        static void WriteChunk(Stream png, string type, byte[] data)
        {
            byte[] chunk = new byte[data.Length + 12];
            WriteInt(chunk, 0, data.Length);
            for (int i = 0; i < 4; i++)
                chunk[4 + i] = (byte)type[i];
            Array.Copy(data, 0, chunk, 8, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < data.Length + 8; i++)
            {
                crc ^= chunk[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            WriteInt(chunk, data.Length + 8, (int)~crc);
            png.Write(chunk, 0, chunk.Length);
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Keeps the bytes; the size is read from a PNG header when there is one (else 0 x 0).</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            // Any bytes are accepted, not only images. Undecodable data gives a 0 x 0 bitmap here,
            // where Android returns null.
            if (data == null || length <= 0)
                return null;
            byte[] bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            int width = 0, height = 0;
            if (length >= 24 && bytes[0] == 0x89 && bytes[1] == 0x50)
            {
                width = (bytes[16] << 24) | (bytes[17] << 16) | (bytes[18] << 8) | bytes[19];
                height = (bytes[20] << 24) | (bytes[21] << 16) | (bytes[22] << 8) | bytes[23];
            }
            return new Bitmap(width, height, bytes);
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}
