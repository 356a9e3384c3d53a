/*
 * UI-text translation table persisted by the base class in XML/LanguageUI.xml.
 */
namespace BraveDor.Language
{
    internal class LanguageUI: LanguageBase
    {
    }
}
