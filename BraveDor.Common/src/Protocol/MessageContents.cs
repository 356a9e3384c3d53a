/*
 * Defines the IEC 62056-21 mode letters A to E as 0 to 4 and the single-byte values that frame and
 * control meter messages, with alias names sharing each value.
 */
namespace BraveDor.Common.Protocol
{
    /// <summary>
    /// ModeC, ModeD and the four E aliases share their letters' values, so every E name compares
    /// equal to E.
    /// </summary>
    public enum IEC6205621Mode
    {
        A = 0x00,

        B = 0x01,

        C = 0x02,

        D = 0x03,

        E = 0x04,

        // Names the callers use.
        ModeC = C, ModeD = D, ProtocolE = E, Mode_E11 = E, FJMode2012 = E, GSM = E
    }

    /// <summary>
    /// Backed by byte, so members cast directly to and from message bytes.
    /// </summary>
    public enum MessageContents : byte
    {
        SOH = 0x01,
        STX = 0x02,
        ETX = 0x03,
        EOT = 0x04,
        ACK = 0x06,
        LF = 0x0A,
        CR = 0x0D,
        NAK = 0x15,
        END = 0x16,
        EXCLAMATION = 0x21,
        OBLIQUE = 0x2F,
        QUESTION = 0x3F,
        BACKSLASH = 0x5C,
        START = 0x68,
        BLANK = 0x7F,
        FE = 0xFE,

        // Names the callers use; Backslash is the '/' that opens the sign-on message.
        StartOfHeading = SOH, StartText = STX, EndText = ETX, EndOfTransmission = EOT, AcknowledgeSignal = ACK,
        LineFeed = LF, CarriageReturn = CR, ExclamationMark = EXCLAMATION, ExclamationPoint = EXCLAMATION,
        Backslash = OBLIQUE, QuestionMark = QUESTION, ReverseSolidous = BACKSLASH, Delete = BLANK,
    }
}
