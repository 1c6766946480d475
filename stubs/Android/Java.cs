// Stand-in for the Java runtime types of the Android platform (Java.Lang, Java.IO, Java.Nio, Java.Util):
// plain .NET behaviour, only what the app calls.
using System;
using System.IO;

namespace Java.Lang
{
    public class Object : IDisposable
    {

        public static implicit operator Object(int value)
        {
            return new Integer(value);
        }

        public static implicit operator Object(string value)
        {
            return new String(value);
        }

        /// <summary>
        /// Empty here; in Xamarin.Android, Dispose releases the reference to the Java peer object.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }

    public interface IRunnable
    {
        void Run();
    }

    public abstract class Number : Object
    {
        public abstract int IntValue();
        public abstract long LongValue();
    }

    public class Integer : Number
    {
        readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public override int IntValue()
        {
            return value;
        }

        public override long LongValue()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }

    public class Long : Number
    {
        readonly long value;

        public Long(long value)
        {
            this.value = value;
        }

        public override int IntValue()
        {
            return (int)value;
        }

        public override long LongValue()
        {
            return value;
        }

        public static int Signum(long i)
        {
            return Math.Sign(i);
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }

    public class String : Object
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }

    public class Throwable : System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public void PrintStackTrace()
        {
            Console.Error.WriteLine(ToString());
        }
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Throwable
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }

    public class File : Java.Lang.Object
    {
        readonly string path;

        public File(string path)
        {
            this.path = path;
        }

        public File(File dir, string name)
        {
            path = System.IO.Path.Combine(dir.path, name);
        }

        public string AbsolutePath
        {
            // Path.GetFullPath also resolves "." and ".." segments, which Java's getAbsolutePath
            // leaves in place.
            get { return System.IO.Path.GetFullPath(path); }
        }

        public string Path
        {
            get { return path; }
        }

        public override string ToString()
        {
            return path;
        }
    }

    public class OutputStream : Java.Lang.Object
    {
        protected Stream stream;

        public void Write(byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }

        public override void Dispose()
        {
            stream?.Dispose();
        }
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(File file)
        {
            try
            {
                // A denied access comes out here as an uncaught UnauthorizedAccessException,
                // whereas Java reports it as FileNotFoundException, an IOException.
                stream = new FileStream(file.Path, FileMode.Create, FileAccess.Write);
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message);
            }
        }
    }
}

namespace Java.Nio
{
    public abstract class Buffer : Java.Lang.Object
    {
        protected int position;
        protected int limit;
        protected int capacity;

        public bool HasArray
        {
            get { return true; }
        }

        public Buffer Clear()
        {
            position = 0;
            limit = capacity;
            return this;
        }

        public int Remaining()
        {
            return limit - position;
        }

        public int Position()
        {
            return position;
        }

        public Buffer Position(int newPosition)
        {
            // No range check here; Java throws IllegalArgumentException for a position below zero
            // or above the limit.
            position = newPosition;
            return this;
        }
    }

    public class ByteBuffer : Buffer
    {
        readonly byte[] data;

        ByteBuffer(byte[] data)
        {
            this.data = data;
            capacity = data.Length;
            limit = data.Length;
        }

        public static ByteBuffer Allocate(int capacity)
        {
            return new ByteBuffer(new byte[capacity]);
        }

        public static ByteBuffer Wrap(byte[] array)
        {
            return new ByteBuffer(array);
        }

        public ByteBuffer Get(byte[] dst)
        {
            return Get(dst, 0, dst.Length);
        }

        public ByteBuffer Get(byte[] dst, int offset, int length)
        {
            // Java throws BufferUnderflowException in this case; here it is
            // InvalidOperationException.
            if (length > Remaining())
                throw new InvalidOperationException("Buffer underflow");
            Array.Copy(data, position, dst, offset, length);
            position += length;
            return this;
        }

        public ByteBuffer Put(byte[] src, int offset, int length)
        {
            // Java throws BufferOverflowException in this case; here it is
            // InvalidOperationException.
            if (length > Remaining())
                throw new InvalidOperationException("Buffer overflow");
            Array.Copy(src, offset, data, position, length);
            position += length;
            return this;
        }
    }
}

namespace Java.Util
{
    public interface IComparator
    {
        int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs);
    }

    public class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value)
        {
            this.value = value;
        }

        public static UUID FromString(string name)
        {
            // Guid.Parse throws FormatException on bad text, where Java's fromString throws
            // IllegalArgumentException.
            return new UUID(Guid.Parse(name));
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }
}

namespace Java.Lang
{
    public class IllegalArgumentException : Throwable
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}
