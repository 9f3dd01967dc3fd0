// Stand-in for the app-wide resource designer assembly: the base of the libraries' Resource
// classes, with the resource ids the code reads.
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
}
