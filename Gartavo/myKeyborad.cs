/*
 * Holds a key code with a code name and a button name, and ToString builds a label for the key.
 * Codes 65 to 79, 81 to 95, 97 to 156 and 161 to 220 each pick a prefix text and add the rest of
 * codeName; every other code looks up codeName itself.
 */
namespace Gartavo
{
    public class myKeyborad
    {
        private int code;

        private string codeName;

        private string buttonName;

        public myKeyborad(int code,string codeName,string buttonName)
        {
            this.code = code;
            this.codeName = codeName;
            this.buttonName = buttonName;
        }
        public myKeyborad()
        {
        }
        public string ButtonName
        {
            get { return buttonName; }
            set { buttonName = value; }
        }

        public string CodeName
        {
            get { return codeName; }
            set { codeName = value; }
        }

        public int Code
        {
            set { code = value; }
            get { return code; }
        }
        public override string ToString()
        {
            string text = "";
            if (code <= 79 && code >= 65)
            {
                // For example, code 70 gives the KVALTAST text followed by codeName from index 7
                // on. codeName must have at least 7 characters, or Substring throws.
                text = SystemInfo.res.GetResText("SPKeyboardAdd", "KVALTAST", "") + codeName.Substring(7);
            }
            else if (code <= 95 && code >= 81)
            {
                text = SystemInfo.res.GetResText("SPKeyboardAdd", "KVALSUIT", "") + codeName.Substring(7);
            }
            else if (code <= 156 && code >= 97)
            {
                text = SystemInfo.res.GetResText("SPKeyboardAdd", "KVALDEPT", "") + codeName.Substring(7);
            }
            else if (code <= 220 && code >= 161)
            {
                text = SystemInfo.res.GetResText("SPKeyboardAdd", "KVALDPLU", "") + codeName.Substring(7);
            }
            else
            {
                // This branch also covers the gaps between the ranges, such as 80, 96 and 157 to
                // 160.
                text = SystemInfo.res.GetResText("SPKeyboardAdd", codeName, "");
            }
            return text;
        }
    }
}
