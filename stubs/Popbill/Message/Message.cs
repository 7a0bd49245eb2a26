// Stands in for the Popbill SDK's Popbill.Message.Message: one text message to one receiver.
namespace Popbill.Message
{
    public class Message
    {
        public string sendNum { get; set; }
        public string senderName { get; set; }
        public string receiveNum { get; set; }
        public string receiveName { get; set; }
        public string subject { get; set; }
        public string content { get; set; }
    }
}
