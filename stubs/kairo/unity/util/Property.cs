// Stand-in for the maker's framework (kairo.unity.util.Property): a save record of ints, longs, strings and byte blocks.
using System.IO;

namespace kairo.unity.util
{
	public class Property
	{
		public int[] ints;
		public long[] lngs;
		public string[] strs;
		public byte[][] bins;

		public Property(int intsNum, int lngsNum, int strsNum, int binsNum)
		{
			ints = new int[intsNum];
			lngs = new long[lngsNum];
			strs = new string[strsNum];
			bins = new byte[binsNum][];
			for (int i = 0; i < strsNum; i++) strs[i] = "";
			for (int i = 0; i < binsNum; i++) bins[i] = new byte[0];
		}

		// メソッド - バイト列に (個数, 値の順; nullの文字列/バイナリは-1)
		public byte[] ToBytes()
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write(ints.Length); w.Write(lngs.Length); w.Write(strs.Length); w.Write(bins.Length);
			foreach (int v in ints) w.Write(v);
			foreach (long v in lngs) w.Write(v);
			foreach (string s in strs)
			{
				w.Write(s != null);
				if (s != null) w.Write(s);
			}
			foreach (byte[] b in bins)
			{
				w.Write(b == null ? -1 : b.Length);
				if (b != null) w.Write(b);
			}
			w.Flush();
			return ms.ToArray();
		}

		public static Property FromBytes(byte[] data)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(data));
			Property p = new Property(r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32());
			for (int i = 0; i < p.ints.Length; i++) p.ints[i] = r.ReadInt32();
			for (int i = 0; i < p.lngs.Length; i++) p.lngs[i] = r.ReadInt64();
			for (int i = 0; i < p.strs.Length; i++) p.strs[i] = r.ReadBoolean() ? r.ReadString() : null;
			for (int i = 0; i < p.bins.Length; i++)
			{
				int n = r.ReadInt32();
				p.bins[i] = n < 0 ? null : r.ReadBytes(n);
			}
			return p;
		}
	}
}
