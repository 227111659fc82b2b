using System.IO ;
using System.Web.Hosting ;

namespace BRADETO.Titan.Interop.Tools
{
	public static class BRADETOBranding
	{
		// Copies a set of branding images from App_Data into its cache folder
		public static void BlowCache(bool custom)
		{
			string set = custom ? "Custom" : "Default" ;
			string cachedir = HostingEnvironment.MapPath("~/Branding/" + set) ;
			// Deleting first drops stale images and stops File.Copy, which throws when the target
			// exists, from failing.
			if (Directory.Exists(cachedir))
				Directory.Delete(cachedir, true) ;
			Directory.CreateDirectory(cachedir) ;
			foreach (string file in Directory.GetFiles(HostingEnvironment.MapPath("~/App_Data/Branding/" + set)))
				File.Copy(file, Path.Combine(cachedir, Path.GetFileName(file))) ;
		}
	}
}
