namespace CyvaNex.Save
{
	/// <summary>
	/// This interface abstracts APIs to do any kind of local data persistent (save/load)
	/// </summary>
	public interface SaveInterface
	{
		void SetString(string key, string value);
		string GetString(string key, string defaultVal = null);
		/// <summary>
		/// doSave lets callers batch several writes before persisting.
		/// </summary>
		void SetInt(string key, int val, bool doSave=true);
		int GetInt(string key, int defaultVal);
	}

}
