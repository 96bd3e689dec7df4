// Stand-in for the licence client of the maker's Gui library (stubs/). The licence server can't be
// had here, so every check is refused.
namespace Gui
{
	/// <summary>
	/// Licence check of a translator product; a derived class sets the product's values.
	/// </summary>
	public class License
	{
		protected string sC2_SYSVER;
		protected string sC2_SYSVER_BASE;
		protected string KEY;

		/// <summary>
		/// Asks the licence server for the product. The stand-in always refuses, and says why.
		/// </summary>
		public bool Check(out string message)
		{
			message = "No licence could be granted for " + this.KEY + " " + this.sC2_SYSVER + " (base " + this.sC2_SYSVER_BASE + ").";
			return false;
		}
	}
}
