// Stand-in for the java.io shim of the Java port: byte streams with Java's behaviour (-1 at the end, big-endian ints).
using System;
using System.IO;

namespace java.io
{
	//=============================================================================
	// クラス - InputStream
	//=============================================================================
	public abstract class InputStream
	{
		// メソッド - 1バイト読む (終わりなら-1)
		public abstract int Read();

		public virtual int Read(byte[] b, int off, int len)
		{
			int n = 0;
			for (; n < len; n++)
			{
				int c = Read();
				if (c < 0) break;
				b[off + n] = (byte)c;
			}
			return (n == 0 && len > 0) ? -1 : n;
		}

		public int Read(byte[] b) { return Read(b, 0, b.Length); }

		public virtual void Close() { }
	}

	//=============================================================================
	// クラス - ByteArrayInputStream
	//=============================================================================
	public class ByteArrayInputStream : InputStream
	{
		private byte[] buf_;
		private int pos_;

		public ByteArrayInputStream(byte[] buf) { buf_ = buf; }

		public override int Read() { return pos_ < buf_.Length ? buf_[pos_++] : -1; }

		public override int Read(byte[] b, int off, int len)
		{
			if (pos_ >= buf_.Length) return len > 0 ? -1 : 0;
			int n = Math.Min(len, buf_.Length - pos_);
			Array.Copy(buf_, pos_, b, off, n);
			pos_ += n;
			return n;
		}
	}

	//=============================================================================
	// クラス - DataInputStream
	//=============================================================================
	public class DataInputStream : InputStream
	{
		private InputStream in_;

		public DataInputStream(InputStream input) { in_ = input; }

		public override int Read() { return in_.Read(); }
		public override int Read(byte[] b, int off, int len) { return in_.Read(b, off, len); }

		// メソッド - ビッグエンディアンの4バイト整数
		public int ReadInt()
		{
			int v = 0;
			for (int i = 0; i < 4; i++)
			{
				int c = in_.Read();
				if (c < 0) throw new EndOfStreamException();
				v = (v << 8) | c;
			}
			return v;
		}

		public override void Close() { in_.Close(); }
	}

	//=============================================================================
	// クラス - OutputStream
	//=============================================================================
	public abstract class OutputStream
	{
		public abstract void Write(int b);

		public virtual void Write(byte[] b)
		{
			foreach (byte c in b) Write(c);
		}

		public virtual void Close() { }
	}

	//=============================================================================
	// クラス - ByteArrayOutputStream
	//=============================================================================
	public class ByteArrayOutputStream : OutputStream
	{
		private MemoryStream buf_ = new MemoryStream();

		public override void Write(int b) { buf_.WriteByte((byte)b); }
		public override void Write(byte[] b) { buf_.Write(b, 0, b.Length); }
		public byte[] ToByteArray() { return buf_.ToArray(); }
	}
}
