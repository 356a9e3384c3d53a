/*
 * Returns translated UI and message strings, picking the column named by the DefaultLanguage
 * setting. Three static tables load their XML files when the class is initialized. An unknown ID
 * is added to the matching table with its English text, so that table's finalizer later writes it
 * out, and the caller gets the English text back.
 */
using System.Collections.Generic;

namespace BraveDor.Language
{
    public class LanguageService
    {
        private static LanguageType mLangType = new LanguageType();

        public static string DefaultLanguage
        {
            get { return mLangType.DefaultLanguage; }
        }

        private static string GetLanguageString(string pID, string pEnglish, int pType)
        {
            string tString = string.Empty;
            // A pType of 0 selects the UI table; any other value selects the message table.
            Dictionary<string, LanguageInfo> tLanguages = pType == 0 ? mLangUI.Languages : mLangMsg.Languages;


            if (tLanguages.ContainsKey(pID))
            {
                LanguageInfo tInfo = tLanguages[pID];

                // Selects the property whose name equals the DefaultLanguage value, e.g. "Thai"; a
                // name matching no property leaves tString empty.
                var P1 = tInfo.GetType().GetProperty(mLangType.DefaultLanguage);
                if (tInfo != null && P1 != null)
                {
                    tString = P1.GetValue(tInfo, null).ToString();
                }
            }
            else
            {
                // An unknown ID is recorded with only English filled, which raises the entry count
                // so that the finalizer saves the file.
                LanguageInfo tInfo = new LanguageInfo();
                tInfo.ID = pID;
                tInfo.English = pEnglish;

                tLanguages.Add(pID, tInfo);
            }

            // Falls back to pEnglish when no translation exists, e.g. for an entry whose Chinese
            // text is still empty.
            return string.IsNullOrEmpty(tString) ? pEnglish : tString;
        }

        private static LanguageUI mLangUI = new LanguageUI();

        public static string GetLanguageUIString(string pID, string pEnglish)
        {
            return GetLanguageString(pID, pEnglish, 0);
        }

        /// <summary>
        /// The English text itself serves as the ID.
        /// </summary>
        public static string GetLanguageUIString(string pEnglish)
        {
            return GetLanguageUIString(pEnglish, pEnglish);
        }

        private static LanguageMsg mLangMsg = new LanguageMsg();

        public static string GetLanguageMsgString(string pID, string pEnglish)
        {
            return GetLanguageString(pID, pEnglish, 1);
        }

        public static string GetLanguageMsgString(string pEnglish)
        {
            return GetLanguageMsgString(pEnglish, pEnglish);
        }
    }
}
