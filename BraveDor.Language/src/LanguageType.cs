/*
 * Holds the selected language name, English by default, persisted in XML/LanguageType.xml by the
 * base class.
 */
namespace BraveDor.Language
{
    internal class LanguageType: LanguageBase
    {
        private string mDefaultLanguage = "English";
        public LanguageType()
        {
        }

        public string DefaultLanguage
        {
            get { return mDefaultLanguage; }
            set { mDefaultLanguage = value; }
        }
    }
}
