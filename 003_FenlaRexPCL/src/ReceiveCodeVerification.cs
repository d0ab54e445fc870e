/*
 * Response type for code verification that adds nothing to ReceiveBase.
 */
namespace FenlaRex.PCL
{
    public class ReceiveCodeVerification : ReceiveBase
    {
        public ReceiveCodeVerification() : base()
        {
        }
    }
}
