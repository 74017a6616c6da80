// Stand-in for the java.util shim of the Java port: Vector (Java's, holding object) and JTool.MakeArray.
using System;
using System.Collections.Generic;

namespace java.util
{
	//=============================================================================
	// クラス - Vector
	//=============================================================================
	public class Vector
	{
		private List<object> list_ = new List<object>();

		public void AddElement(object o) { list_.Add(o); }
		public void SetElementAt(object o, int index) { list_[index] = o; }
		public object ElementAt(int index) { return list_[index]; }
		public int Size() { return list_.Count; }
		public void RemoveElementAt(int index) { list_.RemoveAt(index); }
		public void RemoveAllElements() { list_.Clear(); }
		public bool Contains(object o) { return list_.Contains(o); }
		public int IndexOf(object o) { return list_.IndexOf(o); }
	}

	//=============================================================================
	// クラス - JTool
	//=============================================================================
	public static class JTool
	{
		// メソッド - 多次元の配列(ジャグ配列)を作る  MakeArray<int[][]>(new int[]{3, 4})
		public static T MakeArray<T>(int[] dims)
		{
			return (T)Make(typeof(T), dims, 0);
		}

		private static object Make(Type t, int[] dims, int d)
		{
			Type e = t.GetElementType();
			Array a = Array.CreateInstance(e, dims[d]);
			if (d + 1 < dims.Length && e.IsArray)
			{
				for (int i = 0; i < a.Length; i++) a.SetValue(Make(e, dims, d + 1), i);
			}
			return a;
		}
	}
}
