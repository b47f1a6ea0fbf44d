/*
 * Holds one logo's number, its image bytes and two flags, stored through plain get/set properties
 * with no checks, so Pic may be null or of any length.
 */
namespace Gartavo
{
    public class Logo
    {
        private int no;

        private byte[] pic;

        private bool logoReversal;

        private bool autoInvert;

        public bool AutoInvert
        {
            get { return autoInvert; }
            set { autoInvert = value; }
        }

        public bool LogoReversal
        {
            get { return logoReversal; }
            set { logoReversal = value; }
        }

        public byte[] Pic
        {
            get { return pic; }
            set { pic = value; }
        }

        public int No
        {
            get { return no; }
            set { no = value; }
        }
    }
}
