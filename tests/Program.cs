using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace MDP2PARA.Tests
{
	/// <summary>
	/// Runs this assembly's tests in NUnit's console runner, in this process, so that the
	/// program's folder (bin/) is the start-up folder, as it is for MDP2PARA.exe.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			string result = Path.Combine(Path.GetTempPath(), "MDP2PARA.TestResult.xml");
			File.Delete(result);
			int failed = NUnit.ConsoleRunner.Runner.Main(new string[] { Assembly.GetExecutingAssembly().Location, "-domain=None", "-nologo", "-xml=" + result });
			// The tests leave their settings file beside the program: the program starts afresh.
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mdp2para.cfg"));
			if (!File.Exists(result))
				return failed == 0 ? 1 : failed;
			XmlDocument document = new XmlDocument();
			document.Load(result);
			XmlElement totals = document.DocumentElement;
			int bad = int.Parse(totals.GetAttribute("errors")) + int.Parse(totals.GetAttribute("failures"));
			Console.WriteLine((int.Parse(totals.GetAttribute("total")) - bad) + " passed, " + bad + " failed");
			return failed;
		}
	}
}
