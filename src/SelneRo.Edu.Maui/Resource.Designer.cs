#pragma warning disable 1591
#if ANDROID

namespace SelneRo.Edu.Maui {
	public class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant {
		
		public Resource() {
		}
	}
}
#endif
