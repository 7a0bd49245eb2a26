// Stands in for the Popbill SDK's Popbill.Message.SenderNumber: a sender number registered for the account.
namespace Popbill.Message
{
    public class SenderNumber
    {
        public string number { get; set; }
        public bool representYN { get; set; }
    }
}
