/*
 * Registers a dictionary-backed SaveInterface with SaveInterfaceManager, stores a string and an
 * int through it, and prints "Ada 3 7"; the 7 is the default, since "missing" was never set.
 */
#:project ../src/CyvaNex.Save.csproj
using CyvaNex.Save;

SaveInterfaceManager.GetInterface();
SaveInterfaceManager.SetSaveSystem(new DictionarySave());
var save = SaveInterfaceManager.GetInterface();
save.SetString("name", "Ada");
save.SetInt("level", 3);
Console.WriteLine($"{save.GetString("name")} {save.GetInt("level", 0)} {save.GetInt("missing", 7)}");

class DictionarySave : SaveInterface
{
    private readonly Dictionary<string, object> m_Data = new();

    public void SetString(string key, string value) => m_Data[key] = value;
    public string? GetString(string key, string? defaultVal = null) => m_Data.TryGetValue(key, out var v) ? (string)v : defaultVal;
    public void SetInt(string key, int val, bool doSave = true) => m_Data[key] = val;
    /// <summary>
    /// A key stored with another type, such as GetInt("name", 0), throws InvalidCastException
    /// rather than returning the default.
    /// </summary>
    public int GetInt(string key, int defaultVal) => m_Data.TryGetValue(key, out var v) ? (int)v : defaultVal;
}
