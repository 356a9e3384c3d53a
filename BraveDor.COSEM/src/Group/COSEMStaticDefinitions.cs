/*
 * Turns raw meter values into display text, guided by the scheme type, scheme name, data type,
 * scaler type and unit in a COSEMExtendedInfos and by the tables in a COSEMScheme.
 * CodeValueToDisplayValue takes a value already written as a hex or decimal string.
 * DLMSDisplayValue takes a decoded object and also branches on the DLMS types EnumType, BitString
 * and OctetString. Both choose a branch by comparing stored strings with fixed positions of the
 * public arrays, so reordering or renaming an entry changes which branch saved settings reach.
 */
using System; 
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.Language;


namespace BraveDor.COSEM.Group
{
    /// <summary>
    /// Some definations
    /// </summary>
    public static class COSEMStaticDefinitions
    {
        /// <summary>
        /// Define by us
        /// </summary>
        public static string[] SchemeTypes = new string[] { "Capture objects scheme", "Drop down list scheme", "Combine check list scheme", "Internal definitions scheme" };

        /// <summary>
        /// Define by us, and we use internal function to transfer to value
        /// </summary>
        public static string[] InternalSchemes = new string[] { "Token display", "Billing time (Day/Hour)", "Billing time (Hour/Minute)", "Friendly time (ST + ET)", "IP address", "Step Price", "Step Power" };

        /// <summary>
        /// Defined by DLMS COSEM Blue Book
        /// </summary>
        public static string[] DataTypes = new string[]{"unsigned", 
                                                        "long unsigned",
                                                        "double long unsigned",
                                                        "integer",
                                                        "long",
                                                        "double long",
                                                        "date time",
                                                        "date",
                                                        "time",
                                                        "octet string",
                                                        "visible sting",
                                                        "bit string",
                                                        "bcd",
                                                        "enum",
                                                        "boolean",
                                                        "array",
                                                        "structure"
                                                        };

        /// <summary>
        /// Defined by DLMS COSEM Blue Book.
        /// </summary>
        public static string[] ScalerTypes = new string[] { "Energy scaler (Get from meter)", 
                                                            "Demand scaler (Get from meter)", 
                                                            "Power scaler", 
                                                            "Instantaneous value scaler", 
                                                            "Measurement threshold scaler", 
                                                            "Time and counter scaler" };

        /// <summary>
        /// Specify the way to translate the value into string
        /// </summary>
        /// <param name="pCodeValue">Code value</param>
        /// <param name="pValueIsHex">Specify is the value hex mode or dec mode</param>
        /// <param name="pExtendedInfos">Extended information for translate the pCodeValue into string</param>
        /// <param name="pScheme">COSEM Scheme. Such as the scalar</param>
        /// <returns>The displayed string</returns>
        public static string CodeValueToDisplayValue(string pCodeValue, bool pValueIsHex,
            COSEMExtendedInfos pExtendedInfos, COSEMScheme pScheme)
        {
            // The input is the default result. Any branch that finds no matching scheme, or whose
            // input length check fails, hands the code value back unchanged.
            string strRet = pCodeValue;
            // The scheme type is tested before the data type, so a value with a mapping, combine
            // check or internal scheme never gets date or scaler formatting.
            if (pExtendedInfos.SchemeType == SchemeTypes[1])//Mapping table
            {
                for (int i = 0; i < pScheme.COSEMMappingTableSchemeList.Count; i++)
                {
                    // Only the first table with this name is used; the break after the inner loop
                    // stops the search even when no item matched.
                    if (pScheme.COSEMMappingTableSchemeList[i].SchemeName == pExtendedInfos.SchemeName)
                    {
                        COSEMSchemeMappingTable schemeMappingTable = pScheme.COSEMMappingTableSchemeList[i];
                        // Table values are stored as decimal text, so the code is first normalised
                        // to decimal: hex "0A" becomes "10" and then matches an item whose Value
                        // is "10". Input that is not a number in the chosen base makes Convert
                        // throw out of this method.
                        pCodeValue = Convert.ToUInt32(pCodeValue, pValueIsHex ? 16 : 10).ToString();
                        for (int j = 0; j < schemeMappingTable.COSEMMappingTable.Count; j++)
                        {
                            // When no item matches, strRet still holds the original unconverted
                            // input, because only the local pCodeValue was reassigned.
                            if (pCodeValue == schemeMappingTable.COSEMMappingTable[j].Value)
                            {
                                strRet = schemeMappingTable.COSEMMappingTable[j].Description;
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            else if (pExtendedInfos.SchemeType == SchemeTypes[2])//Combine check list
            {
                for (int i = 0; i < pScheme.COSEMCombineCheckSchemeList.Count; i++)
                {
                    if (pScheme.COSEMCombineCheckSchemeList[i].SchemeName == pExtendedInfos.SchemeName)
                    {
                        COSEMSchemeCombineCheck schemeCombine = pScheme.COSEMCombineCheckSchemeList[i];
                        string strValue = string.Empty;
                        // The value is parsed as a 32-bit unsigned number; a bit number of 32 or
                        // more can never test as set.
                        uint uiValue = Convert.ToUInt32(pCodeValue, pValueIsHex ? 16 : 10);
                        foreach (COSEMBitCheckItem bitCheckItem in schemeCombine.COSEMCombineCheck)
                        {
                            // The test compares 2^BitNo as a double with the masked value, so it
                            // is true only when that bit is set. For value 5 with items for bits
                            // 0, 1 and 2, only bits 0 and 2 match.
                            if (Math.Pow(2, bitCheckItem.BitNo) == (uiValue & (uint)Math.Pow(2, bitCheckItem.BitNo)))
                            {
                                // Descriptions are joined in list order with "; ", so the value 5
                                // above gives the descriptions for bits 0 and 2, separated by a
                                // semicolon.
                                strValue += string.IsNullOrEmpty(strValue) ? bitCheckItem.Description : "; " + bitCheckItem.Description;
                            }
                        }
                        // Once a scheme matches, its result replaces the input even when it is
                        // empty, so a value with no listed bits set shows as an empty string.
                        strRet = strValue;
                        break;
                    }
                }
            }
            else if (pExtendedInfos.SchemeType == SchemeTypes[3])//Internal definition scheme
            {
                // The InternalSchemes entries are matched by position; an unknown internal name
                // falls through every branch and returns the input.
                if (pExtendedInfos.SchemeName == InternalSchemes[0])//Token
                {
                    // Only a string of exactly 20 characters is split into five groups of four
                    // joined by dashes; any other length is returned as it is.
                    if (pCodeValue.Length == 20)
                    {
                        strRet = string.Format("{0}-{1}-{2}-{3}-{4}", pCodeValue.Substring(0, 4),
                                                pCodeValue.Substring(4, 4),
                                                pCodeValue.Substring(8, 4),
                                                pCodeValue.Substring(12, 4),
                                                pCodeValue.Substring(16, 4));
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[1])//Billing time Day:Hour
                {
                    // A 24-character hex string is required. Characters 6-7 and 10-11 are each
                    // read as one hex byte and shown as two decimal digits.
                    if (pCodeValue.Length == 24)
                    {
                        // The labels come from LanguageService, so this method shows localised
                        // text while DLMSDisplayValue uses fixed English labels.
                        strRet = string.Format(LanguageService.GetLanguageUIString("Day") + ":{0}  " + LanguageService.GetLanguageUIString("Hour") + ":{1}",
                                                Convert.ToByte(pCodeValue.Substring(6, 2), 16).ToString().PadLeft(2, '0'),
                                                Convert.ToByte(pCodeValue.Substring(10, 2), 16).ToString().PadLeft(2, '0'));
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[2])//Billing time Hour:Minute
                {
                    // This uses the same 24-character layout as the Day/Hour case, but reads the
                    // bytes at characters 10-11 and 12-13.
                    if (pCodeValue.Length == 24)
                    {
                        strRet = string.Format(LanguageService.GetLanguageUIString("Hour") + ":{0}  " + LanguageService.GetLanguageUIString("Minute") + ":{1}",
                                                Convert.ToByte(pCodeValue.Substring(10, 2), 16).ToString().PadLeft(2, '0'),
                                                Convert.ToByte(pCodeValue.Substring(12, 2), 16).ToString().PadLeft(2, '0'));
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[3])//Friendly time (ST + ET)
                {
                    // Eight hex characters hold four bytes, shown as start and end times; for
                    // example "08001230" gives start 08:00 and end 18:48.
                    if (pCodeValue.Length == 8)
                    {
                        string strST = LanguageService.GetLanguageUIString("Start time");
                        string strET = LanguageService.GetLanguageUIString("End time");
                        strRet = string.Format(strST + ":{0}:{1}  " + strET + ":{2}:{3}",
                                            Convert.ToByte(pCodeValue.Substring(0, 2), 16).ToString().PadLeft(2, '0'),
                                            Convert.ToByte(pCodeValue.Substring(2, 2), 16).ToString().PadLeft(2, '0'),
                                            Convert.ToByte(pCodeValue.Substring(4, 2), 16).ToString().PadLeft(2, '0'),
                                            Convert.ToByte(pCodeValue.Substring(6, 2), 16).ToString().PadLeft(2, '0'));
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[4])//IP address
                {
                    // The value is parsed in the caller's base into one 32-bit number, and the
                    // result is printed as four dotted bytes with the most significant byte first.
                    uint IP = Convert.ToUInt32(pCodeValue, pValueIsHex ? 16 : 10);
                    strRet = string.Format("{0}.{1}.{2}.{3}", (IP >> 24) & 0xff, (IP >> 16) & 0xff, (IP >> 8) & 0xff, IP & 0xff);
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[5])//Step Price
                {
                    // In hex mode, the string is taken as an encoded DLMS value and decoded with
                    // APDU.GetData; the result is treated as an array of numbers.
                    if (pValueIsHex)
                    {
                        System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
                        bytes.AddRange(Helper.HexToBytes(pCodeValue));
                        object obje = APDU.GetData(ref bytes);
                        // If decoding yields null, strRet keeps the raw input. A non-array result
                        // would make the cast below throw.
                        if (obje != null)
                        {
                            object[] array = (object[])obje;
                            strRet = string.Empty;
                            for (int i = 0; i < array.Length; i++)
                            {
                                // Each element is multiplied by 10 to the StepPriceScaler and
                                // listed with a 1-based index, each entry ending in "; ".
                                strRet += string.Format("Step Price {0} = {1}; ", i + 1,
                                    Convert.ToInt32(array[i]) * Math.Pow(10, pScheme.COSEMCommonScheme.StepPriceScaler));
                            }
                        }
                    }
                    else
                    {
                        // Outside hex mode, the string is cut into 8-character slices, and any
                        // remainder shorter than 8 is ignored.
                        int count = pCodeValue.Length / 8;
                        strRet = string.Empty;
                        for (int i = 0; i < count; i++)
                        {
                            // Each slice is still parsed as hexadecimal despite the decimal flag.
                            // For example, "000000640000012C" with scaler -2 gives "Step Price 1 =
                            // 1; Step Price 2 = 3; ".
                            strRet += string.Format("Step Price {0} = {1}; ", i + 1,
                                Convert.ToInt32(pCodeValue.Substring(i * 8, 8), 16) *
                                Math.Pow(10, pScheme.COSEMCommonScheme.StepPriceScaler));
                        }
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[6])//Step Power
                {
                    // Step Power follows the Step Price logic exactly, but scales by
                    // StepPowerScaler and uses the "Step Power" label.
                    if (pValueIsHex)
                    {
                        System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
                        bytes.AddRange(Helper.HexToBytes(pCodeValue));
                        object obje = APDU.GetData(ref bytes);
                        if (obje != null)
                        {
                            object[] array = (object[])obje;
                            strRet = string.Empty;
                            for (int i = 0; i < array.Length; i++)
                            {
                                strRet += string.Format("Step Power {0} = {1}; ", i + 1,
                                    Convert.ToInt32(array[i]) * Math.Pow(10, pScheme.COSEMCommonScheme.StepPowerScaler));
                            }
                        }
                    }
                    else
                    {
                        // As for prices, every full 8-character slice is one hex value and a
                        // shorter tail is dropped.
                        int count = pCodeValue.Length / 8;
                        strRet = string.Empty;
                        for (int i = 0; i < count; i++)
                        {
                            strRet += string.Format("Step Power {0} = {1}; ", i + 1,
                                Convert.ToInt32(pCodeValue.Substring(i * 8, 8), 16) *
                                Math.Pow(10, pScheme.COSEMCommonScheme.StepPowerScaler));
                        }
                    }
                }

            }
            else if (pExtendedInfos.DataType == DataTypes[7])//Date format YYYYMMDD
            {
                // The length must be at least 10, but only the first 8 characters are read: year
                // from 0-3, month from 4-5 and day from 6-7. In hex mode, month "0C" becomes 12.
                if (pCodeValue.Length >= 10)
                {
                    strRet = string.Format("{0:D4}-{1:D2}-{2:D2}",
                                          Convert.ToInt32(pCodeValue.Substring(0, 4), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(4, 2), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(6, 2), pValueIsHex ? 16 : 10));
                }
            }
            else if (pExtendedInfos.DataType == DataTypes[8])//Time format hhmmss
            {
                // At least 8 characters are required; hour, minute and second are read from
                // characters 0-5, two per field.
                if (pCodeValue.Length >= 8)
                {
                    strRet = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                            Convert.ToInt32(pCodeValue.Substring(0, 2), pValueIsHex ? 16 : 10),
                                            Convert.ToInt32(pCodeValue.Substring(2, 2), pValueIsHex ? 16 : 10),
                                            Convert.ToInt32(pCodeValue.Substring(4, 2), pValueIsHex ? 16 : 10));
                }
            }
            else if (pExtendedInfos.DataType == DataTypes[6])//Date time format YYYYMMDDhhmmss
            {
                // Date-time fields are always parsed as hex, whatever the caller passed.
                pValueIsHex = true;
                if (pCodeValue.Length >= 18)
                {
                    // This reads the year from 0-3, month 4-5 and day 6-7, skips characters 8-9,
                    // then reads hour 10-11, minute 12-13 and second 14-15; the length test only
                    // needs 18 characters.
                    strRet = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                          Convert.ToInt32(pCodeValue.Substring(0, 4), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(4, 2), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(6, 2), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(10, 2), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(12, 2), pValueIsHex ? 16 : 10),
                                          Convert.ToInt32(pCodeValue.Substring(14, 2), pValueIsHex ? 16 : 10));
                }
            }
            else if (!string.IsNullOrEmpty(pCodeValue) && !string.IsNullOrEmpty(pExtendedInfos.ScalerType))
            {
                // Scaling happens only when a scaler type is set; otherwise, or for data types not
                // listed here, the raw input is returned.
                if (pExtendedInfos.DataType == DataTypes[0] ||
                    pExtendedInfos.DataType == DataTypes[1] ||
                    pExtendedInfos.DataType == DataTypes[2])//Unsigned integer
                {
                    uint value = Convert.ToUInt32(pCodeValue, pValueIsHex ? 16 : 10);
                    // The exponent comes from GetScaler; an unknown scaler type gives 0, which
                    // leaves the number unscaled.
                    sbyte scaler = GetScaler(pExtendedInfos.ScalerType, pScheme);
                    // A negative scaler sets the number of decimals. For example, 1234 with scaler
                    // -2 becomes 12.34 formatted "f2", which shows "12.34" and keeps trailing
                    // zeros.
                    strRet = scaler < 0 ? (value * Math.Pow(10, scaler)).ToString(string.Format("f{0}", -scaler)) : 
                        (value * Math.Pow(10, scaler)).ToString();
                    // A non-empty unit is appended after an asterisk, such as "12.34*" followed by
                    // the unit text.
                    strRet = string.IsNullOrEmpty(pExtendedInfos.Unit) ? strRet : string.Format("{0}*{1}", strRet, pExtendedInfos.Unit);
                }
                else if (pExtendedInfos.DataType == DataTypes[3] ||
                    pExtendedInfos.DataType == DataTypes[4] ||
                    pExtendedInfos.DataType == DataTypes[5])//signed integer
                {
                    // For 8-digit hex, Convert.ToInt32 already reads the value as two's
                    // complement, so "FFFFFFFF" becomes -1. Shorter signed types need the casts
                    // below.
                    int value = Convert.ToInt32(pCodeValue, pValueIsHex ? 16 : 10);
                    if (pValueIsHex && pExtendedInfos.DataType == DataTypes[3])
                    {
                        // An 8-bit integer is sign-extended from its low byte, so hex "FF" parses
                        // as 255 and becomes -1.
                        value = unchecked((sbyte)value);
                    }
                    else if (pValueIsHex && pExtendedInfos.DataType == DataTypes[4])
                    {
                        // A 16-bit long is sign-extended from its low 16 bits, so hex "FFFE"
                        // becomes -2. Decimal input is left as parsed.
                        value = unchecked((short)value);
                    }
                    sbyte scaler = GetScaler(pExtendedInfos.ScalerType, pScheme);
                    strRet = scaler < 0 ? (value * Math.Pow(10, scaler)).ToString(string.Format("f{0}", -scaler)) : 
                        (value * Math.Pow(10, scaler)).ToString();
                    strRet = string.IsNullOrEmpty(pExtendedInfos.Unit) ? strRet : string.Format("{0}*{1}", strRet, pExtendedInfos.Unit);
                }
            }

            return strRet;
        }

        /// <summary>
        /// Get the scaler of pScheme specified by pScalerType
        /// </summary>
        /// <param name="pScalerType">The scaler type. Defined by DLMS COSEM Blue Book</param>
        /// <param name="pScheme">COSEM Scheme</param>
        /// <returns>The scaler factor</returns>
        public static sbyte GetScaler(string pScalerType, COSEMScheme pScheme) 
        {
            // The default of 0 means no scaling, so a null, empty or unrecognised scaler type
            // multiplies by 10^0 = 1.
            sbyte scaler = 0;
            // The scaler type is compared by position with ScalerTypes, and each entry maps to one
            // field of the common scheme.
            if (pScalerType == ScalerTypes[0])
            {
                scaler = pScheme.COSEMCommonScheme.EnergyScaler;
            }
            else if (pScalerType == ScalerTypes[1])
            {
                scaler = pScheme.COSEMCommonScheme.DemandScaler;
            }
            else if (pScalerType == ScalerTypes[2])
            {
                scaler = pScheme.COSEMCommonScheme.PowerScaler;
            }
            else if (pScalerType == ScalerTypes[3])
            {
                scaler = pScheme.COSEMCommonScheme.InstantScaler;
            }
            else if (pScalerType == ScalerTypes[4])
            {
                scaler = pScheme.COSEMCommonScheme.MeasurementThresholdScaler;
            }
            else if (pScalerType == ScalerTypes[5])
            {
                scaler = pScheme.COSEMCommonScheme.TimeCounterScaler;
            }
        
            return scaler;
        }

        /// <summary>
        /// Translate the value into a string
        /// </summary>
        /// <param name="pValue">Value</param>
        /// <param name="pExtendedInfos">Extended information for translation</param>
        /// <param name="pScheme">COSEM Scheme</param>
        /// <returns>The returned string</returns>
        public static string DLMSDisplayValue(object pValue, COSEMExtendedInfos pExtendedInfos,
            COSEMScheme pScheme)
        {
            // Unlike CodeValueToDisplayValue, this starts empty. Internal branches that do not
            // match and some too-short date strings therefore return "".
            string strRet = string.Empty;

            if (pExtendedInfos.SchemeType == SchemeTypes[1])//Mapping table
            {
                for (int i = 0; i < pScheme.COSEMMappingTableSchemeList.Count; i++)
                {
                    if (pScheme.COSEMMappingTableSchemeList[i].SchemeName == pExtendedInfos.SchemeName)
                    {
                        COSEMSchemeMappingTable schemeMappingTable = pScheme.COSEMMappingTableSchemeList[i];

                        for (int j = 0; j < schemeMappingTable.COSEMMappingTable.Count; j++)
                        {
                            // The decoded value's ToString is compared directly with Value, with
                            // no base conversion, so it must already print in the same decimal
                            // form the table uses.
                            if (pValue.ToString() == schemeMappingTable.COSEMMappingTable[j].Value)
                            {
                                strRet = schemeMappingTable.COSEMMappingTable[j].Description;
                                break;
                            }
                        }
                        break;
                    }
                }

                // A missing scheme, a missing item, or an empty Description all fall back to the
                // value's own text.
                if (string.IsNullOrEmpty(strRet))
                {
                    strRet = pValue.ToString();
                }
            }
            else if (pExtendedInfos.SchemeType == SchemeTypes[2])//Combine check list
            {
                for (int i = 0; i < pScheme.COSEMCombineCheckSchemeList.Count; i++)
                {
                    if (pScheme.COSEMCombineCheckSchemeList[i].SchemeName == pExtendedInfos.SchemeName)
                    {
                        COSEMSchemeCombineCheck schemeCombine = pScheme.COSEMCombineCheckSchemeList[i];
                        string strValue = string.Empty;
                        // The value's text is parsed as decimal, so pValue must print as a plain
                        // unsigned number or Convert throws.
                        uint hexValue = Convert.ToUInt32(pValue.ToString());
                        foreach (COSEMBitCheckItem bitCheckItem in schemeCombine.COSEMCombineCheck)
                        {
                            if (Math.Pow(2, bitCheckItem.BitNo) == (hexValue & (uint)Math.Pow(2, bitCheckItem.BitNo)))
                            {
                                strValue += string.IsNullOrEmpty(strValue) ? bitCheckItem.Description : "; " + bitCheckItem.Description;
                            }
                        }
                        strRet = strValue;
                        break;
                    }
                }

                // Unlike CodeValueToDisplayValue, a value with no matching bits here shows its
                // number instead of an empty string.
                if (string.IsNullOrEmpty(strRet))
                {
                    strRet = pValue.ToString();
                }
            }
            else if (pExtendedInfos.SchemeType == SchemeTypes[3])//Internal definition scheme
            {
                // The internal schemes use the same positions and layouts as
                // CodeValueToDisplayValue, but work on the decoded value's text or array, and use
                // fixed English labels.
                if (pExtendedInfos.SchemeName == InternalSchemes[0])//Token
                {
                    string pCodeValue = pValue.ToString();
                    if (pCodeValue.Length == 20)
                    {
                        strRet = string.Format("{0}-{1}-{2}-{3}-{4}", pCodeValue.Substring(0, 4),
                                                pCodeValue.Substring(4, 4),
                                                pCodeValue.Substring(8, 4),
                                                pCodeValue.Substring(12, 4),
                                                pCodeValue.Substring(16, 4));
                    }
                    else
                    {
                        strRet = pCodeValue;
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[1])//Billing time Day:Hour
                {
                    string pCodeValue = pValue.ToString();
                    if (pCodeValue.Length == 24)
                    {
                        // The bytes are read from the same places as the string version
                        // (characters 6-7 and 10-11), so the decoded value must print as a
                        // 24-character hex string.
                        strRet = string.Format("Day:{0}  Hour:{1}",
                                                Convert.ToByte(pCodeValue.Substring(6, 2), 16).ToString().PadLeft(2, '0'),
                                                Convert.ToByte(pCodeValue.Substring(10, 2), 16).ToString().PadLeft(2, '0'));
                    }
                    else
                    {
                        strRet = pCodeValue;
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[2])//Billing time Hour:Minute
                {
                    string pCodeValue = pValue.ToString();
                    if (pCodeValue.Length == 24)
                    {
                        strRet = string.Format("Hour:{0}  Minute:{1}",
                                                Convert.ToByte(pCodeValue.Substring(10, 2), 16).ToString().PadLeft(2, '0'),
                                                Convert.ToByte(pCodeValue.Substring(12, 2), 16).ToString().PadLeft(2, '0'));
                    }
                    else
                    {
                        strRet = pCodeValue;
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[3])//Friendly time (ST + ET)
                {
                    // Here the value must be an object array; a different type makes the cast
                    // throw. Each of the four items is padded to two digits.
                    object[] pCodeValue = (object[])pValue;
                    if (pCodeValue.Length == 4)
                    {
                        strRet = string.Format("Start time:{0}:{1}  End time:{2}:{3}",
                                            pCodeValue[0].ToString().PadLeft(2, '0'),
                                            pCodeValue[1].ToString().PadLeft(2, '0'),
                                            pCodeValue[2].ToString().PadLeft(2, '0'),
                                            pCodeValue[3].ToString().PadLeft(2, '0'));
                    }
                    else
                    {
                        // An array of any length other than four shows nothing.
                        strRet = string.Empty;
                    }
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[4])//IP address
                {
                    // Convert.ToUInt32 takes the decoded number directly, and the four bytes are
                    // then printed with the most significant byte first.
                    uint IP = Convert.ToUInt32(pValue);
                    strRet = string.Format("{0}.{1}.{2}.{3}", (IP >> 24) & 0xff, (IP >> 16) & 0xff, (IP >> 8) & 0xff, IP & 0xff);
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[5])//Step Price
                {
                    // The decoded array is scaled item by item with the step price scaler, as in
                    // the hex-mode branch of CodeValueToDisplayValue.
                    object[] array = (object[])pValue;
                    string str = string.Empty;
                    for (int i = 0; i < array.Length; i++)
                    {
                        str += string.Format("Step Price {0} = {1}; ", i + 1, 
                            Convert.ToInt32(array[i]) * Math.Pow(10, pScheme.COSEMCommonScheme.StepPriceScaler));
                    }
                    strRet = str;
                }
                else if (pExtendedInfos.SchemeName == InternalSchemes[6])//Step Power
                {
                    object[] array = (object[])pValue;
                    string str = string.Empty;
                    for (int i = 0; i < array.Length; i++)
                    {
                        str += string.Format("Step Power {0} = {1}; ", i + 1, 
                            Convert.ToInt32(array[i]) * Math.Pow(10, pScheme.COSEMCommonScheme.StepPowerScaler));
                    }
                    strRet = str;
                }
            }
            else if (pValue is BraveDor.Protocol.DLMS.EnumType)
            {
                // An enum shows its numeric value, not a name; names come only from a mapping
                // table scheme, which is checked first.
                strRet = (pValue as EnumType).Value.ToString();
            }
            else if (pValue is BitString)
            {
                // A bit string is shown as the text its BitStringValue gives.
                strRet = (pValue as BitString).BitStringValue;
            }
            else if (pValue is BraveDor.Protocol.DLMS.OctetString)
            {
                // An octet string holding a date, time or date-time is cut to a fixed length and
                // passed as HexValue to the matching DLMS date type, which produces the display
                // text.
                if (pExtendedInfos.DataType == DataTypes[7])//Date format YYYYMMDD
                {
                    string pCodeValue = pValue.ToString();
                    if (pCodeValue.Length >= 10)
                    {
                        // Exactly the first 10 characters are passed on; a shorter string leaves
                        // strRet empty.
                        strRet = new DLMSDate() { HexValue = pCodeValue.Substring(0, 10) }.ToString();
                    }
                }
                else if (pExtendedInfos.DataType == DataTypes[8])//Time format hhmmss
                {
                    string pCodeValue = pValue.ToString();
                    if (pCodeValue.Length >= 8)
                    {
                        strRet = new DLMSTime() { HexValue = pCodeValue.Substring(0, 8) }.ToString();
                    }
                }
                else if (pExtendedInfos.DataType == DataTypes[6])//Date time format YYYYMMDDhhmmss
                {
                    string pCodeValue = pValue.ToString();
                    // A date-time needs at least 24 characters, and only the first 24 are used.
                    if (pCodeValue.Length >= 24)
                    {
                        strRet = new DLMSDateTime() { HexValue = pCodeValue.Substring(0, 24) }.ToString();
                    }
                }
                else
                {
                    // Any other octet string is shown through its own ToString.
                    strRet = pValue.ToString();
                }
            }
            else
            {
                // Numbers, strings and any other type not handled above also fall back to
                // ToString; a null pValue would throw here.
                strRet = pValue.ToString();
            }

            return strRet;
        }
    }
}
