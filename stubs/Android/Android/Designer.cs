// Stand-in for the app-wide resource designer assembly: the bases of the libraries' and the
// apps' Resource classes, with the resource ids the code reads.
namespace _Microsoft.Android.Resource.Designer
{
	public class Resource
	{
		public Resource () { }

		public class Id
		{
			public const int logicalIndex = 0x7f080001;
		}
	}

	/// <summary>The base of an app's Resource class.</summary>
	public class ResourceConstant
	{
		public ResourceConstant () { }
	}
}
