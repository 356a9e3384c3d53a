/*
 * Checks an exported XML file for tampering or damage by rebuilding a string from its content and
 * comparing that string's MD5 hex digest with the CS value stored in the file. CheckData loads the
 * document and walks the root's children in order. Each "p" paragraph can add a meter number or
 * date time, or supply the stored CS. Each "table" goes to one of three row readers, chosen by the
 * file name. Because the text is concatenated in document order, the digest depends on the order
 * of the elements, and any exception makes the check return false.
 */
using System;
using System.Linq;
using System.Text;
using BraveDor.Common;
using System.Xml;
using System.IO;
using System.Security.Cryptography;


namespace BraveDor.UI.UIOthers.EcuadorManagement
{
    /// <summary>
    /// This class is for the data checking of the exported data by error
    /// </summary>
    public static class DataCheckClass
    {
        /// <summary>
        /// Appends the second cell of each two-cell tr row and skips the header row whose first
        /// cell reads "Data item"; a row "Voltage","230" adds "230".
        /// </summary>
        private static void DealWithEnergyTableValue(XmlNode pNode, ref string pValue)
        {
            if (pNode != null && pNode.HasChildNodes)
            {
                foreach (XmlNode node in pNode)
                {
                    if (node.LocalName == "tr" && node != null && node.HasChildNodes && node.ChildNodes.Count == 2)
                    {
                        if (node.ChildNodes[0].InnerText != "Data item")
                        {
                            pValue += node.ChildNodes[1].InnerText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends cells two and three of each three-cell tr row and skips the header row whose
        /// second cell is "Clock"; a row "1","12:00","5" adds "12:005".
        /// </summary>
        private static void DealWithProfileTableValue(XmlNode pNode, ref string pValue)
        {
            if (pNode != null && pNode.HasChildNodes)
            {
                foreach (XmlNode node in pNode.ChildNodes)
                {
                    if (node.LocalName == "tr" && node != null && node.HasChildNodes && node.ChildNodes.Count == 3)
                    {
                        if (node.ChildNodes[1].InnerText != "Clock")
                        {
                            pValue += node.ChildNodes[1].InnerText + node.ChildNodes[2].InnerText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same row rule as the profile reader, here applied to tables in event files.
        /// </summary>
        private static void DealWithEventTableValue(XmlNode pNode, ref string pValue)
        {
            if (pNode != null && pNode.HasChildNodes)
            {
                foreach (XmlNode node in pNode.ChildNodes)
                {
                    if (node.LocalName == "tr" && node != null && node.HasChildNodes && node.ChildNodes.Count == 3)
                    {
                        if (node.ChildNodes[1].InnerText != "Clock")
                        {
                            pValue += node.ChildNodes[1].InnerText + node.ChildNodes[2].InnerText;
                        }
                    }
                }
            }
        }
        
        private static void DealWithPValue(XmlNode pNode, ref string pValue, ref string pCS)
        {
            if (pNode != null)
            {
                // Paragraphs with no colon are ignored; only the text before the first colon is
                // the name, so "Date time: 10:30" keeps "10:30" whole as the value.
                int tempIndex = pNode.InnerText.IndexOf(':', 0);
                if (tempIndex >= 0)
                {
                    string tempName = pNode.InnerText.Substring(0, tempIndex);
                    string tempValue = pNode.InnerText.Substring(tempIndex + 1, pNode.InnerText.Length - tempIndex - 1);
                    tempValue = tempValue.Trim();

                    // The name is not trimmed, so a space before the colon, as in "Meter No :",
                    // matches no case and the value is dropped.
                    switch (tempName)
                    {
                        case "Meter No":
                        case "Date time":
                            pValue += tempValue;
                            break;
                        case "CS":
                            // CS replaces any earlier value, so the last CS paragraph in the
                            // document is the one compared.
                            pCS = tempValue;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The main function to check the input xml file's data consistension
        /// </summary>
        public static bool CheckData(string pPathName)
        {
            bool result = false;
            string originalCSValue = string.Empty;
            string exportedCSValue = string.Empty;
            // The file name picks the table reader, tried in the order Energy, Profile, Event; a
            // name that matches none of them makes every table count for nothing.
            string tempFileName = Path.GetFileName(pPathName);
            try
            {
                XmlDocument tempDoc = new XmlDocument();
                tempDoc.Load(pPathName);

                XmlElement tempElement = tempDoc.DocumentElement;
                if (tempElement != null && tempElement.HasChildNodes)
                {
                    // Only direct children of the root are read, so nested paragraphs or tables
                    // add nothing.
                    foreach (XmlNode pNode in tempElement.ChildNodes)
                    {
                        switch (pNode.Name)
                        {
                            case "p":
                                {
                                    DealWithPValue(pNode, ref exportedCSValue, ref originalCSValue);
                                }
                                break;
                            case "table":
                                {
                                    if (tempFileName.Contains("Energy"))
                                    {
                                        DealWithEnergyTableValue(pNode, ref exportedCSValue);
                                    }
                                    else if (tempFileName.Contains("Profile"))
                                    {
                                        DealWithProfileTableValue(pNode, ref exportedCSValue);
                                    }
                                    else if (tempFileName.Contains("Event"))
                                    {
                                        DealWithEventTableValue(pNode, ref exportedCSValue);
                                    }
                                }
                                break;
                        }
                    }
                    MD5CryptoServiceProvider tempMD5 = new MD5CryptoServiceProvider();
                    // ASCII encoding turns non-ASCII characters into '?' before hashing, and the
                    // hex string must equal the stored CS exactly as text.
                    if (Helper.BytesToHex(tempMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(exportedCSValue))) == originalCSValue)
                    {
                        result = true;
                    }
                }
            }
            catch { }
            return result;
        }
               
    }
}
