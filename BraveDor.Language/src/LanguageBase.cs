/*
 * Keeps a table of translated strings keyed by ID and persists it, together with any other public
 * properties of the concrete subclass, in an XML file named after the runtime type inside an XML
 * folder under the working directory. The constructor loads the file, and the finalizer writes it
 * back only when the entry count differs from the count recorded at load. In both directions XML
 * elements are mapped to properties by name through reflection, and each LanguageInfo is one row
 * of the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace BraveDor.Language
{
    internal class LanguageBase
    {
        /// <summary>
        /// Entry count recorded when loading ends, even after a failed or skipped load; the
        /// finalizer compares the current count with it to decide whether to save.
        /// </summary>
        private int mLangCounter = 0;

        private Dictionary<string, LanguageInfo> mLanguages = new Dictionary<string, LanguageInfo>();

        public LanguageBase()
        {
            LoadXML();
        }

        /// <summary>
        /// Only a change in entry count triggers a save, so editing an existing entry's text or
        /// changing another property alone writes nothing. Example: 3 entries loaded, 1 added by a
        /// lookup, 4 != 3, so the file is rewritten.
        /// </summary>
        ~LanguageBase()
        {
            if (mLangCounter != mLanguages.Count)
            {
                SaveToXML();
            }
        }

        public Dictionary<string, LanguageInfo> Languages
        {
            get { return mLanguages; }
            set { mLanguages = value; }
        }

        private void SaveToXML()
        {
            // The runtime type name, e.g. LanguageUI, names both the root element and the file, so
            // each subclass gets its own file such as XML/LanguageUI.xml.
            string tFileBase = this.GetType().Name;

            string tPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "XML");
            
            if (!System.IO.Directory.Exists(tPath))
            {
                System.IO.Directory.CreateDirectory(tPath);
            }

            tPath = System.IO.Path.Combine(tPath, string.Format("{0}.xml", tFileBase));

            try
            {
                XmlDocument tXml = new XmlDocument();

                XmlDeclaration tXmlDeclaration = tXml.CreateXmlDeclaration("1.0", null, null);
                tXmlDeclaration.Encoding = "utf-8";
                tXml.AppendChild(tXmlDeclaration);

                XmlElement tConfig = tXml.CreateElement(tFileBase);
                tXml.AppendChild(tConfig);

                // Every public property of the runtime type, including subclass ones such as
                // DefaultLanguage, becomes a child element of the root.
                var tProperties = this.GetType().GetProperties();

                foreach (var tProperty in tProperties)
                {
                    XmlElement tElement = tXml.CreateElement(tProperty.Name);

                    // The dictionary is written as one LanguageInfo element per entry, with one
                    // child element per LanguageInfo property; a null property value leaves its
                    // element empty.
                    if (tProperty.Name == "Languages")
                    {
                        foreach (KeyValuePair<string, LanguageInfo> one in mLanguages)
                        {
                            XmlElement tLanguageInfo = tXml.CreateElement("LanguageInfo");

                            var P1 = one.Value.GetType().GetProperties();
                            foreach (var p1 in P1)
                            {
                                XmlElement t1 = tXml.CreateElement(p1.Name);
                                object tValue = p1.GetValue(one.Value, null);
                                if ( tValue != null )
                                {
                                    t1.InnerText = tValue.ToString();
                                }
                                tLanguageInfo.AppendChild(t1);
                            }

                            tElement.AppendChild(tLanguageInfo);
                        }

                        tConfig.AppendChild(tElement);
                    }
                    else
                    {
                        // Other properties are stored as their ToString text, which LoadXML later
                        // assigns back to the property of the same name.
                        tElement.InnerText = tProperty.GetValue(this, null).ToString();
                        tConfig.AppendChild(tElement); // 文档元素中添加一个子元素
                    }
                }

                tXml.Save(tPath);
            }
            catch { }
        }

        private void LoadXML()
        {
            string tFileBase = this.GetType().Name;

            string tPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "XML");

            if (!System.IO.Directory.Exists(tPath))
            {
                System.IO.Directory.CreateDirectory(tPath);
            }

            tPath = System.IO.Path.Combine(tPath, string.Format("{0}.xml", tFileBase));

            try
            {
                if (!System.IO.File.Exists(tPath)) return;

                XmlDocument tXml = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                tXml.XmlResolver = null;
                tXml.Load(tPath);

                if (tXml.DocumentElement == null) return;

                if (tXml.DocumentElement.ChildNodes.Count == 0) return;

                for (int n = 0; n < tXml.DocumentElement.ChildNodes.Count; n++)
                {
                    XmlElement tElement = tXml.DocumentElement.ChildNodes[n] as XmlElement;
                    if (tElement == null) continue;

                    if (tElement.Name == "Languages")
                    {
                        // Clearing first makes the file replace the table rather than merge into
                        // it.
                        Languages.Clear();
                        for (int n1 = 0; n1 < tElement.ChildNodes.Count; n1++)
                        {
                            XmlElement t = tElement.ChildNodes[n1] as XmlElement;
                            if (t == null) continue;

                            // A row is read only when it has exactly as many child nodes as
                            // LanguageInfo has properties (four); a row holding just ID and
                            // English has 2 nodes and is skipped.
                            if (t.ChildNodes.Count == typeof(LanguageInfo).GetProperties().Length)
                            {
                                LanguageInfo v = new LanguageInfo();
                                for (int n2 = 0; n2 < t.ChildNodes.Count; n2++)
                                {
                                    XmlElement t2 = t.ChildNodes[n2] as XmlElement;
                                    if (t2 == null) continue;
                                    var p = v.GetType().GetProperty(t2.Name);
                                    if (p != null)
                                    {
                                        // The element text is assigned as a string, which matches
                                        // every LanguageInfo property.
                                        p.SetValue(v, t2.InnerText, null);
                                    }
                                }

                                // When IDs repeat, the first row read is kept and later ones are
                                // dropped.
                                if (!Languages.ContainsKey(v.ID))
                                {
                                    Languages.Add(v.ID, v);
                                }
                            }
                        }
                    }
                    else
                    {
                        var p = this.GetType().GetProperty(tElement.Name);
                        if (p != null)
                        {
                            // Restores a subclass setting from its element text, e.g.
                            // DefaultLanguage from a DefaultLanguage element.
                            p.SetValue(this, tElement.InnerText, null);
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // Runs even when the file is missing or unreadable, so the recorded count always
                // matches what was actually loaded.
                mLangCounter = mLanguages.Count;
            }
        }
    }

    /// <summary>
    /// One translation row: an ID plus English, Chinese and Thai text. The property names are also
    /// the XML element names and the language names that LanguageService selects by reflection.
    /// </summary>
    internal class LanguageInfo
    {
        private string mID = "";
        private string mEnglish = "";
        private string mChinese = "";
        private string mThai = "";

        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }
        public string English
        {
            get { return mEnglish; }
            set { mEnglish = value; }
        }

        public string Chinese
        {
            get { return mChinese; }
            set { mChinese = value; }
        }
        public string Thai
        {
            get { return mThai; }
            set { mThai = value; }
        }
    }
}
