using BRADETO.Titan.Interop ;

namespace BRADETO.Titan.Interop.Tools
{
	public class BRADETOPage : System.Web.UI.Page
	{
		/// <summary>
		/// Static, so one instance serves every page in the application domain.
		/// </summary>
		static ConnectionContext connection ;

		// The one connection the site shares with the Titan server
		public static ConnectionContext GetActiveConnection()
		{
			if (connection == null)
				connection = new ConnectionContext() ;
			return connection ;
		}
	}
}
