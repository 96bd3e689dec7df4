// Part of the replacement of the maker's Gui library (stubs/): the option and configuration sets
// that the translator windows keep, copy and save.
using System;
using System.Collections;

namespace Gui.Translator
{
	/// <summary>
	/// The direction of a translator window.
	/// </summary>
	public enum TranslatorType
	{
		/// <summary>MDP files are translated to another format.</summary>
		FromMdp
	}

	/// <summary>
	/// A named set of translation options. Each value is a "True"/"False" string or an int.
	/// </summary>
	[Serializable]
	public class Parameter
	{
		/// <summary>Name of the set, such as "Default" or a preset's name.</summary>
		public string Name;
		/// <summary>Option values by key.</summary>
		public Hashtable Parameters = new Hashtable();

		public Parameter(string name)
		{
			this.Name = name;
		}

		/// <summary>
		/// Returns a copy of the same type whose values can change without touching this set.
		/// </summary>
		public Parameter Clone()
		{
			Parameter copy = (Parameter)this.MemberwiseClone();
			copy.Parameters = new Hashtable(this.Parameters);
			return copy;
		}
	}

	/// <summary>
	/// Settings of the translator itself, written into each batch file.
	/// </summary>
	[Serializable]
	public class Config
	{
		public bool LogFile;
		public bool Message;
		public bool SimpleWin;
	}
}

namespace Gui.Translator.FromMdp
{
	/// <summary>
	/// Save options of one MDP job.
	/// </summary>
	[Serializable]
	public class FromMdpConfig
	{
		/// <summary>Output extensions, in the order of the output file filter.</summary>
		public static string[] Extensions;
		/// <summary>Parasolid versions that the output can be written in.</summary>
		public static string[] Versions;
		/// <summary>Index of the output version in Versions.</summary>
		public int Version;

		public FromMdpConfig Clone()
		{
			return (FromMdpConfig)this.MemberwiseClone();
		}
	}
}
