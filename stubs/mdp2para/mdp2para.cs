// Stand-in for the CAD translation engine mdp2para.exe (stubs/): it translates no geometry. It
// checks the input file and the batch file that the window hands it, and writes an output file
// holding the input's name and the batch file's parameter lines.
using System;
using System.IO;

namespace Mdp2Para
{
	/// <summary>
	/// mdp2para.exe input output batch: exits with 0 once the output is written, else non-zero.
	/// </summary>
	public class Translator
	{
		public static int Main(string[] args)
		{
			if (args.Length != 3 || !File.Exists(args[0]) || !File.Exists(args[2]))
				return 1;
			string[] batch = File.ReadAllLines(args[2]);
			if (Array.IndexOf(batch, "type_name = \"mdp2para\";") < 0)
				return 2;
			using (StreamWriter output = File.CreateText(args[1]))
			{
				output.WriteLine(Path.GetFileName(args[0]));
				foreach (string line in batch)
					if (line.EndsWith(";") && !line.StartsWith("type_name"))
						output.WriteLine(line);
			}
			return 0;
		}
	}
}
