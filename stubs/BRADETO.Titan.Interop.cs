// Stand-in for the Titan server's interop library: only what the site calls.
using System;

namespace BRADETO.Titan.Interop
{
	public interface IServer
	{
		FileSystem CreateFileSystem() ;
	}

	public class ConnectionContext : IServer
	{
		public IServer Server
		{
			get { return this ; }
		}

		public FileSystem CreateFileSystem()
		{
			return new FileSystem() ;
		}
	}

	public class FileSystem
	{
		public void Logoff(string cookie)
		{
			Console.WriteLine("Titan logoff: " + cookie) ;
		}
	}
}
