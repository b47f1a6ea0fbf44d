/*
 * Pairs a display text with an int code. ToString returns Text, so a list control shows the text
 * while Value carries the code. The static properties supply the codes; All is 0, a value no TCLS
 * code uses.
 */
namespace Gartavo
{
    public class RepItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
        public static int All { get { return 0; } }
        /// <summary>
        /// The codes are written in hex and form two groups by high byte, 0x01 for 0x0101 to 0x0124
        /// and 0x02 for 0x0201 to 0x0205. So TCLSCORR is 0x0110 = 272, not 110, and values between
        /// them, such as 0x0104 or 0x010A, are not used.
        /// </summary>
        public static int TCLSSPLU { get { return 0x0101; } }
        public static int TCLSDEPT { get { return 0x0102; } }
        public static int TCLSSUIT { get { return 0x0103; } }
        public static int TCLSFAVE { get { return 0x0105; } }
        public static int TCLSFAVO { get { return 0x0106; } }
        public static int TCLSSERV { get { return 0x0107; } }
        public static int TCLSADDI { get { return 0x0108; } }
        public static int TCLSZERO { get { return 0x0109; } }
        public static int TCLSCORR { get { return 0x0110; } }
        public static int TCLSVOID { get { return 0x0111; } }
        public static int TCLSSITE { get { return 0x0112; } }
        public static int TCLSVIPC { get { return 0x0113; } }
        public static int TCLSTABL { get { return 0x0114; } }
        public static int TCLSHOLD { get { return 0x0115; } }
        public static int TCLSREST { get { return 0x0116; } }
        public static int TCLSMOVE { get { return 0x0117; } }
        public static int TCLSINCO { get { return 0x0118; } }
        public static int TCLSOUTC { get { return 0x0119; } }
        public static int TCLSNAME { get { return 0x0120; } }
        public static int TCLSCODE { get { return 0x0121; } }
        public static int TCLSDATA { get { return 0x0122; } }
        public static int TCLSITAX { get { return 0x0123; } }
        public static int TCLSOTAX { get { return 0x0124; } }
        public static int TCLSCASH { get { return 0x0201; } }
        public static int TCLSCARD { get { return 0x0202; } }
        public static int TCLSCRED { get { return 0x0203; } }
        public static int TCLSCHAG { get { return 0x0204; } }
        public static int TCLSFORG { get { return 0x0205; } }
        public RepItem(string _Text, int _Value)
        {
            this.Text = _Text;
            this.Value = _Value;
        }
        /// <summary>
        /// If Text was never set, this returns null.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
