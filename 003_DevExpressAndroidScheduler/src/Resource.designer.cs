using Android.Runtime;

[assembly:global::Android.Runtime.ResourceDesignerAttribute ("DevExpress.Android.Scheduler.Resource", IsApplication=false)]

namespace DevExpress.Android.Scheduler
{
	public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
		
		public Resource() : 
				base()
		{
		}
	}
}
