/*
 * Message-text translation table persisted by the base class in XML/LanguageMsg.xml.
 */
namespace BraveDor.Language
{
    internal class LanguageMsg : LanguageBase
    {
    }
}
