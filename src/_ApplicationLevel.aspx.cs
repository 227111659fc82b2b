using System;
using System.Security.Principal ;

using BRADETO.Titan.Interop ;
using BRADETO.Titan.Interop.Tools ;

using StringPair = System.Collections.Generic.KeyValuePair<string, string>;
namespace ASP
{
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class global_asax : global::System.Web.HttpApplication {
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global_asax() {
			// The flag is static and shared by every instance, so only the first construction sets
			// it.
			if ((global::ASP.global_asax.@__initialized == false)) {
				global::ASP.global_asax.@__initialized = true;
			}
		}
		
		protected global::System.Web.Profile.DefaultProfile @Profile {
			get {
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		private static bool @__initialized;
		
		private void Application_Start(Object sender, EventArgs e)
		{
			// Cache quick branding images...
			BRADETOBranding.BlowCache(true) ;
			BRADETOBranding.BlowCache(false) ;
		}
		
		private void Application_End(Object sender, EventArgs e)
		{
			// Code that runs on application shutdown

		}

		private void Application_Error(Object sender, EventArgs e)
		{
			Exception origexc = Server.GetLastError() ;
			// The error is only written out and not cleared, so the usual error handling still
			// follows.
			Console.WriteLine("APPLICATION ERROR: " + origexc) ;
		}
		
		private void Session_Start(Object sender, EventArgs e)
		{
			// Code that runs when a new session is started

		}
		
		private void Session_End(Object sender, EventArgs e)
		{
			// Code that runs when a session ends. 
			// Note: The Session_End event is raised only when the sessionstate mode
			// is set to InProc in the Web.config file. If session mode is set to StateServer 
			// or SQLServer, the event is not raised.
			string cookiestr = (string)Session["BRADETOCookie"] ;
			// Nothing is logged off or removed when the session never got a cookie.
			if (!string.IsNullOrEmpty(cookiestr))
			{
				ConnectionContext ccontext = BRADETOPage.GetActiveConnection() ;
				// Without an active connection the server logoff is skipped, but the three session
				// keys below are still removed.
				if (ccontext != null)
				{
					IServer server = ccontext.Server ;
					FileSystem fsys = server.CreateFileSystem() ;
					fsys.Logoff(cookiestr) ;
				}
				Session.Remove("UsersHomeDir") ;
				Session.Remove("CurRemoteDir") ;
				Session.Remove("BRADETOCookie") ;
			}
		}
	}
}

namespace __ASP {
	internal class @FastObjectFactory_app_global_asax {
		
		private @FastObjectFactory_app_global_asax() {
		}
		
		private static object @Create_ASP_global_asax() {
			return new global::ASP.global_asax();
		}
	}
}
