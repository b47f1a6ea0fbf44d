/*
 * Plain data object for one receipt entry: an ID, a location, a flag for whether it is a picture,
 * and text with its alignment and size. All values are stored through get/set properties without
 * any checks, so the ints take any value and Text may be null.
 */
namespace Gartavo
{
    public class Receipt
    {
        private int receiptID;

        private int location;                                //位置

        private bool ispic;

        private string text;
        
        private int textAlign;   //对齐

        private int textSize;

        public bool Ispic
        {
            get { return ispic; }
            set { ispic = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        public int TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; }
        }

        public int TextSize
        {
            get { return textSize; }
            set { textSize = value; }
        }

        public int ReceiptID
        {
            get { return receiptID; }
            set { receiptID = value; }
        }

        public int Location
        {
            get { return location; }
            set { location = value; }
        }
    }
}
