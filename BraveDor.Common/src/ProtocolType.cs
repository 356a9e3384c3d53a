namespace BraveDor.Common
{
    /// <summary>
    ///     协议类别
    /// </summary>
    [System.Flags]
    public enum ProtocolType
    {
        [Enum("IEC62056-21")] IEC62056_21 = 1,

        [Enum("DLMS/COSEM")] DLMS = 2,

        [Enum("ANSI")] ANSI = 4,

        [Enum("SML")] SML = 8,

        [Enum("STS")] STS = 16,

        // Names the callers use for the two protocols above.
        IEC21 = IEC62056_21, IEC62056 = IEC62056_21, Gurux = IEC62056_21, IEC = IEC62056_21, IEC1107 = IEC62056_21,
        IEC_62056_21 = IEC62056_21, COSEM_IEC1107 = IEC62056_21,
        IEC62056_53 = DLMS, DLMS_HDLC = DLMS, DLMSIEC21 = DLMS, DLMSUDP = DLMS, DLMSTCP = DLMS, COSEM_DLMS = DLMS,

        // Protocols that the group controls name in their switches and that the program has no path for.
        ASN1 = 32, BNOther, CDLMS, CJT188, CJT1881, COSEMCONTROL, COSEM_CEIIE, COSEM_MODBUS, CSD, CSDL, CSP,
        DL645, DLMS2, DLMSCOM, DLMSHDLC, DLMSSPODES, DLMSWrapper, DLMS_ASE, DLMS_MINIMIZE, DLMS_PDU,
        DLMS_TCPUDP, DLMS_WRAPPER, DLMS_With_HDLC, DLMS_With_WRAPPER, DLMS_ZIGBEE, DLT645_2007, ENIGMA13,
        ENIGMA1F, E_DLMS, FDLMS, GBCJQ, GB_645_2007, HDLC, HDLCCOM, HDLCTCP, IDIS, IEC102, IEC1107S,
        IEC61107, IEC62056_46, LDLMS, LGCode, LIS100, MODBUS, MQTT, Modbus_RTU, NDLMS, ONEMeters,
        ONEMetersWireless, OTHERBND, OTHERMD, OTHERMU, SWISS1F, TCPIP, USER_DEFINED3, USER_DEFINED4, Vendor,
        WPLC, ZIGBEE, ZION, ZLCQMU, ZLQMU,
    }
}
