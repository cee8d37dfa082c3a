/*
 * Holds a library name and version string as read-write properties that the about grid binds by
 * name; the one-argument constructor fills in a fixed no-information version text.
 */
using System;

namespace Gui.AboutDialog
{
	/// <summary>
	/// Summary description for VersionInfo.
	/// </summary>
	public class VersionInfo
	{
		private string _name;
		private string _version;

		public VersionInfo(string name) : this(name, "No information")
		{

		}

		public VersionInfo(string name, string version)
		{
			_name = name;
			_version = version;
		}

		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

		public string Version
		{
			get{ return _version; }
			set{ _version = value; }
		}
	}
}
