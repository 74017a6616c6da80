// Stand-in for the maker's framework (kairo.unity.m3d4.util3d.Vector3D): a vector of floats (x, y as the game uses it).
namespace kairo.unity.m3d4.util3d
{
	public class Vector3D
	{
		public float x_;
		public float y_;

		public void Add(Vector3D v)
		{
			x_ += v.x_;
			y_ += v.y_;
		}
	}
}
