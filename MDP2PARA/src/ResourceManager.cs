namespace MDP2PARA
{
	/// <summary>
	/// Call this class to get strings from the local resources
	/// </summary>
	public class ResourceManager
	{
		#region Variables
		/// <summary>
		/// Strings are looked up in the resources embedded for this type.
		/// </summary>
		private static System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResourceManager));
		#endregion

		#region Methods
		/// <summary>
		/// Returns the string associated with the given key
		/// </summary>
		/// <param name="strKey">Key</param>
		public static string GetString(string strKey)
		{
			// Returns null when the key is not in the resources.
			return resources.GetString(strKey);
		}
		#endregion
	}
}
