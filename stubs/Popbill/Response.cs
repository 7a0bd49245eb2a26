// Stands in for the Popbill SDK's Response: the code and message of a call that went through.
namespace Popbill
{
    public class Response
    {
        public long code { get; set; }
        public string message { get; set; }
    }
}
