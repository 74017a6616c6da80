// Stand-in for the maker's framework (kairo.unity.util.JarInflater): opens a zip archive held in bytes.
using System.IO;
using System.IO.Compression;
using java.io;

namespace kairo.unity.util
{
	public class JarInflater
	{
		private ZipArchive zip_;

		public JarInflater(byte[] data)
		{
			zip_ = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read);
		}

		// メソッド - エントリの中身のストリーム (無ければnull)
		public InputStream GetInputStream(string name)
		{
			ZipArchiveEntry entry = zip_.GetEntry(name);
			if (entry == null) return null;
			MemoryStream ms = new MemoryStream();
			using (Stream s = entry.Open()) s.CopyTo(ms);
			return new ByteArrayInputStream(ms.ToArray());
		}

		public void Close()
		{
			zip_.Dispose();
		}
	}
}
