// Stands in for the Popbill SDK's PopbillException: a refused call, with the service's code and message.
using System;

namespace Popbill
{
    public class PopbillException : Exception
    {
        public PopbillException(long code, string Message) : base(Message)
        {
            this.code = code;
        }

        public long code { get; private set; }
    }
}
