// Stands in for the Popbill SDK's Popbill.Message.MessageType: short, long and picture messages.
namespace Popbill.Message
{
    public enum MessageType
    {
        SMS,
        LMS,
        MMS,
    }
}
