/*
 * Keeps a static registry that maps COSEM class IDs to model types found by reflection. It also
 * offers two string helpers for decoded meter values. GetControllers must run before COSEMModels
 * is read, because the dictionary starts empty and is filled only there. GetOctetString turns a
 * hex or plain value into display text according to a type keyword. GetOBISParenthesis pulls a
 * braced OBIS code out of text and returns it as hex.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using BraveDor.Common;
using BraveDor.COSEM.Attributes;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM
{
    public static class COSEMGlobal
    {
        /// <summary>
        /// Shared process-wide: COSEMModels hands out this same dictionary instance, so every
        /// caller sees each rebuild made by GetControllers.
        /// </summary>
        private static readonly Dictionary<ushort, Type> msCOSEMModels = new Dictionary<ushort, Type>();
        public static Dictionary<ushort, Type> COSEMModels { get { return msCOSEMModels; } }

        /// <summary>
        /// Rebuilds the registry from public classes in this assembly's "bravedor.cosem.models"
        /// namespace that carry a COSEMClassAttribute.
        /// </summary>
        public static void GetControllers()
        {
            Type[] ltypes = Assembly.GetExecutingAssembly().GetExportedTypes();
            // Clearing first lets repeated calls rebuild the registry instead of failing on class
            // IDs already added by an earlier call.
            msCOSEMModels.Clear();
            for (int i = 0; i < ltypes.Length; i++)
            {
                if (ltypes[i].IsClass && !string.IsNullOrEmpty(ltypes[i].Namespace))
                {
                    // The namespace is lower-cased before comparing, so the match ignores letter
                    // case.
                    if (ltypes[i].Namespace.ToLower() == "bravedor.cosem.models")
                    {
                        // inherit is false, so a class is registered only when it declares
                        // COSEMClassAttribute itself; a model deriving from another model needs
                        // its own attribute. Dictionary.Add throws ArgumentException if two
                        // classes declare the same ClassID.
                        object[] lobj = ltypes[i].GetCustomAttributes(typeof(COSEMClassAttribute), false);
                        if (lobj.Length > 0)
                        {
                            msCOSEMModels.Add(((COSEMClassAttribute)lobj[0]).ClassID, ltypes[i]);
                        }
                    }
                }
            }
        }

        public static string GetOctetString(string pValue, string pType)
        {
            string lstr = string.Empty;
            // Keywords match regardless of case; an unknown keyword falls to default and returns
            // an empty string.
            switch (pType.ToUpper())
            {
                case "ORIGAL":
                case "OCTET_STRING_ORIGAL":
                    // Each byte is appended as a decimal number with no separator, so bytes 10 and
                    // 1 give "101".
                    byte[] lOctI8Arr = Helper.HexToBytes(pValue);
                    for (int i = 0; i < lOctI8Arr.Length; i++)
                        lstr += Convert.ToString(lOctI8Arr[i]);
                    break;
                case "OCTET":
                case "OCTET_STRING":
                case "VISIBLE_STRING":
                    lstr = pValue;
                    break;
                case "ASCII":
                case "ASCII_STRING":
                    byte[] lOctArr = Helper.HexToBytes(pValue);
                    lstr = Encoding.ASCII.GetString(lOctArr); 
                    break;
                case "TIME":
                    // A hex value shorter than six characters leaves the result empty.
                    if (pValue.Length >= 6)
                    {
                        TimeComplex lTime = new TimeComplex(); ;
                        lTime.HexValue = pValue;
                        lstr = lTime.ToString();
                    }
                    break;
                case "DATE":
                    // A hex value shorter than eight characters leaves the result empty.
                    if (pValue.Length >= 8)
                    {
                        DateComplex lDate = new DateComplex();
                        lDate.HexValue = pValue;
                        // An empty rendering from DateComplex is returned as "--".
                        lstr = string.IsNullOrEmpty(lDate.ToString()) ? "--" : lDate.ToString();
                    }
                    break;
                case "DATETIME":
                    // Unlike TIME and DATE, there is no length check, and the whole value goes to
                    // DateTimeComplex.
                    DateTimeComplex lDTime = new DateTimeComplex();
                    lDTime.HexValue = pValue;
                    lstr = string.IsNullOrEmpty(lDTime.ToString()) ? "--" : lDTime.ToString();
                    break;
                default:
                    break;
            }
            return lstr;
        }

        public static string GetOBISParenthesis(string pText)
        {
            int li = pText.IndexOf('{');
            int lj = pText.IndexOf('}');
            if (li > -1 && lj > -1)
            {
                // Uses the text between the first '{' and the first '}', which must come in that
                // order; "x{1.0.1.8.0.255}" passes "1.0.1.8.0.255" to COSEMOBISCode. Text without
                // both braces yields an empty string.
                COSEMOBISCode lOBIS = new COSEMOBISCode(pText.Substring(li + 1, lj - li - 1));
                return lOBIS.HexValue;
            }
            return string.Empty;
        }
    }
}
