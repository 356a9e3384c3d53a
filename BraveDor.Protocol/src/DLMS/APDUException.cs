/*
 * Exception for APDU failures; both constructors put a fixed label in front of the message.
 */
using System;

namespace BraveDor.Protocol.DLMS
{
    public class APDUException : Exception
    {
        public APDUException() : base("APDU Error") { }
        public APDUException(string pMessage) : base("APDU Exception: " + pMessage) { }
    }
}
