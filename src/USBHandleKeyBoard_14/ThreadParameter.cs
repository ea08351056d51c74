/*
 * Bundles an integer index with an optional QNumber string into one parameter object, set through
 * either constructor.
 */
namespace USBHandleKeyBoard_14
{
    public class ThreadParameter
    {
        public int ThreadIndex
        {
            get;
            set;
        }

        public string QNumber
        {
            get;
            set;
        }

        /// <summary>
        /// QNumber is left null when this constructor is used.
        /// </summary>
        public ThreadParameter(int index)
        {
            ThreadIndex = index;
        }

        public ThreadParameter(int index, string qNumber)
        {
            ThreadIndex = index;
            QNumber = qNumber;
        }
    }
}
