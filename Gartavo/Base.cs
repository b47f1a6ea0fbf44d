namespace Gartavo
{
    /// <summary>
    /// The helpers that every form holds as Pub: texts, SQL, messages and value conversions.
    /// </summary>
    public class Base
    {
        public string GetResText(string section, string key)
        {
            return GetResText(section, key, key);
        }

        public string GetResText(string section, string key, string defaultText)
        {
            return SystemInfo.res.GetResText(section, key, defaultText);
        }
    }
}
