#pragma warning disable 1591

namespace Wave
{
	// Aapt.exe generated file
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Microsoft.Android.Resource.Designer", "17.0.2.5")]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
	public partial class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant
	{

		public Resource () : base ()
		{
		}
	}
}
#pragma warning restore 1591
