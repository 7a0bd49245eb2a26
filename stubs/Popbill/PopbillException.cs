// Stands in for the Popbill SDK's PopbillException: a refused call, with the service's message.
using System;

namespace Popbill
{
    public class PopbillException : Exception
    {
        public PopbillException(string Message) : base(Message)
        {
        }
    }
}
