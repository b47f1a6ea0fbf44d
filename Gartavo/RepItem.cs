namespace Gartavo
{
    /// <summary>
    /// A display text paired with a numeric category code. ToString returns Text so the item can be
    /// shown directly in list controls.
    /// </summary>
    public class RepItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
        /// <summary>
        /// The codes come in two groups, 0x01xx and 0x02xx, with 0 meaning All. The hex steps skip
        /// 0x0104 and jump from 0x0109 to 0x0110, so values are not consecutive in decimal; compare
        /// by name, not by counting.
        /// </summary>
        public static int All { get { int temValue = 0; return temValue; } }
        public static int TCLSSPLU { get { int temValue = 0x0101; return temValue; } }
        public static int TCLSDEPT { get { int temValue = 0x0102; return temValue; } }
        public static int TCLSSUIT { get { int temValue = 0x0103; return temValue; } }
        public static int TCLSFAVE { get { int temValue = 0x0105; return temValue; } }
        public static int TCLSFAVO { get { int temValue = 0x0106; return temValue; } }
        public static int TCLSSERV { get { int temValue = 0x0107; return temValue; } }
        public static int TCLSADDI { get { int temValue = 0x0108; return temValue; } }
        public static int TCLSZERO { get { int temValue = 0x0109; return temValue; } }
        public static int TCLSCORR { get { int temValue = 0x0110; return temValue; } }
        public static int TCLSVOID { get { int temValue = 0x0111; return temValue; } }
        public static int TCLSSITE { get { int temValue = 0x0112; return temValue; } }
        public static int TCLSVIPC { get { int temValue = 0x0113; return temValue; } }
        public static int TCLSTABL { get { int temValue = 0x0114; return temValue; } }
        public static int TCLSHOLD { get { int temValue = 0x0115; return temValue; } }
        public static int TCLSREST { get { int temValue = 0x0116; return temValue; } }
        public static int TCLSMOVE { get { int temValue = 0x0117; return temValue; } }
        public static int TCLSINCO { get { int temValue = 0x0118; return temValue; } }
        public static int TCLSOUTC { get { int temValue = 0x0119; return temValue; } }
        public static int TCLSNAME { get { int temValue = 0x0120; return temValue; } }
        public static int TCLSCODE { get { int temValue = 0x0121; return temValue; } }
        public static int TCLSDATA { get { int temValue = 0x0122; return temValue; } }
        public static int TCLSITAX { get { int temValue = 0x0123; return temValue; } }
        public static int TCLSOTAX { get { int temValue = 0x0124; return temValue; } }
        public static int TCLSCASH { get { int temValue = 0x0201; return temValue; } }
        public static int TCLSCARD { get { int temValue = 0x0202; return temValue; } }
        public static int TCLSCRED { get { int temValue = 0x0203; return temValue; } }
        public static int TCLSCHAG { get { int temValue = 0x0204; return temValue; } }
        public static int TCLSFORG { get { int temValue = 0x0205; return temValue; } }
        public RepItem(string _Text, int _Value)
        {
            this.Text = _Text;
            this.Value = _Value;
        }
        public override string ToString()
        {
            return this.Text;
        }
    }
}
