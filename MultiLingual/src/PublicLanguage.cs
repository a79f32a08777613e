/*
 * Holds the user-visible messages as public static strings and fills them from Languge.xml in the
 * application base folder, using one language section. PublicLanguage.GetXMLValue copies each
 * child element of that section into a shared dictionary under a "_"-prefixed key. It then assigns
 * each entry by reflection to the field of the same name, so a new field only needs a matching
 * element in the file. CardsLanguage.GetXMLValue instead reads a fixed set of card-related
 * elements one by one through XPath. Until the matching method has been called, the fields stay
 * null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Xml;
using Tools;

namespace MultiLingual
{
    public class PublicLanguage
    {
        /// <summary>
        /// Each field name is a lookup key: it must equal "_" plus an element name in the language
        /// section, with case included. A field with no element keeps its previous value, which is
        /// null at start.
        /// </summary>
        public static String _OpenFailed;
        public static String _PCTOFIC;
        public static String _PETCD;
        public static String _IncorrectDataFormat;
        public static String _IncorrectDataLength;
        public static String _IncorrectData;
        public static String _WrongInitial;
        public static String _TerminationError;
        public static String _DataLength5;
        public static String _DataLength2;
        public static String _DataLength68;
        public static String _DataLength11_12;
        public static String _DataLength12_13;
        public static String _DataLength13_14;
        public static String _DataLength7_8;
        public static String _DataLength5_6_9_11;
        public static String _ONDIA;
        public static String _SystemCharacterError;
        public static String _CannotConvertIllegalUPCA;
        public static String _NMCAMC;
        public static String _IncorrectCheckBit;
        public static String _ONDIA_;
        public static String _TSCCBD;
        public static String _ONDCBGU;
        public static String _UCSC;
        public static String _NSCWF;
        public static String _UTISCAD;
        public static String _TEDCNBF;
        public static String _UnrecognizedEncodingType;
        public static String _IncorrectTyping;
        public static String _CountryCode49;
        public static String _GenerateInvalidASCIICode;
        public static String _DCAE;
        public static String _DigitalCodingFailed;
        public static String _TDCIC;
        public static String _TDIGTL;
        public static String _UnidentifiableData;
        public static String _TDCIC1;
        public static String _SelectPicture;
        public static String _AllSupportedImage;
        public static String _TDOUACIB;
        public static String _ECDSB;
        public static String _CDPD;
        public static String _Error;
        public static String _TIDIWPRE;
        public static String _TSDDNMTBCR;
        public static String _IsSave;
        public static String _label;
        public static String _LabelFile;

        /// <summary>
        /// These layout texts are filled the same way as the others, so their elements must sit in
        /// the same language section.
        /// </summary>
        public static String _InitializationComplete;
        public static String _AlignLeft;
        public static String _AlignVCenter;
        public static String _AlignRight;
        public static String _AlignTop;
        public static String _AlignHCenter;
        public static String _AlignBottom;
        public static String _SameWidth;
        public static String _SameHeight;
        public static String _SpaceAcross;
        public static String _SpaceDown;
        public static String _Horizontally;
        public static String _VerticalCentering;

        /// <summary>
        /// The remaining names follow the same rule of "_" plus the element name. Short names such
        /// as _OEPOC and _CTCDS must match their elements exactly.
        /// </summary>
        public static String _WinText;
        public static String _Barcode;
        public static String _QRCode;
        public static String _Image;
        public static String _Line;
        public static String _Rectangle;
        public static String _CreateTheTaskFirst;
        public static String _EFPCANTP;
        public static String _Exportsuccessful;
        public static String _ExportFailed;
        public static String _ReadThe;
        public static String _PreviewFailed;
        public static String _SaveSuccessful;
        public static String _SaveFailed;
        public static String _ApplicationError;
        public static String _OEPOC;
        public static String _Connected;
        public static String _ConnectionFailed;
        public static String _Test;
        public static String _Initializer;
        public static String _ReselectTheTable;
        public static String _UpdateConnectioNode;
        public static String _ReconnectDataSource;
        public static String _CTCDS;
        public static String _ConnectDataSources;
        public static String _ConnectionThread;
        public static String _DataQueryQuccessful;
        public static String _DataQueryFailed;
        public static String _DSCF;
        public static String _TQCSIIATQRIN;
        public static String _Prompt;
        public static String _PleaseUseInRadioMode;
        public static String _Restart;
        public static String _SendVerificationCode;
        public static String _PageSettings;
        public static String _Preview;
        public static String _PictureEncryption;
        public static String _Language;
        public static String _NullData;
        public static String _FileDoesNotExist;
        public static String _SharedTemplates;
        public static String _CloudTemplates;
        public static String _CloudTemplatesSearch;
        public static String _ExecuteSucc;
        public static String _ExecFailure;
        public static String _CloudTemplatesDeleteFolderConfirmation;
        public static String _CloudTemplatesAddFolderConfirmation;
        public static String _CloudTemplatesAddFolderConfirmation2;
        public static String _CloudTemplatesCoverFileConfirmation;
        public static String _CloudTemplatesNewCreateFolder;
        public static String _CloudTemplatesRenameCreateFolder;
        public static String _CloudTemplatesMobileCreateFolder;
        public static String _CloudTemplatesDeleteFileConfirmation;
        public static String _Locking;
        public static String _Unlock;
        public static String _SignIn;
        public static String _Set;
        public static String _NewVersionFound;
        public static String _UpdatedVersion;
        public static String _LatestVersion;
        public static String _UpdateContent;
        public static String _NotUpdated;
        public static String _UpdateNow;
        public static String _ICTLV;
        public static String _CheckForUpdates;
        public static String _CloudData;
        public static String _FileHint;
        public static String _UploadFailed;
        public static String _UploadSucceeded;
        public static String _FileCobertura;
        public static String _PleaseLogIn;
        public static String _UploadTitle;
        public static String _CloudDataDeleteFileConfirmation;
        public static String _DownloadSuccessful;
        public static String _DownloadFailed;

        /// <summary>
        /// language names a child of the root, selected by a path relative to the root, so "en"
        /// picks the en element directly under it. If that section is missing, reading ChildNodes
        /// throws. The outer catch then logs the error and no field is assigned.
        /// </summary>
        public static void GetXMLValue(String language)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // BaseDirectory ends with a directory separator, so the file name is appended to
                // it directly.
                String strXmlPath = AppDomain.CurrentDomain.BaseDirectory + "Languge.xml";
                doc.Load(strXmlPath);
                XmlElement root = doc.DocumentElement;
                XmlNodeList xnlist = (root.SelectSingleNode(language)).ChildNodes;
                foreach (XmlNode item in xnlist)
                {
                    // Keys get the "_" prefix so that they line up with the field names; an
                    // element named OpenFailed fills _OpenFailed. A second call (a language switch)
                    // overwrites the same keys with the texts of the new section.
                    DicLanguage["_" + item.Name] = item.InnerText;
                }
                // Walks the whole dictionary, including keys kept from an earlier call. A field
                // whose element is absent from the new section therefore keeps its old text.
                foreach (KeyValuePair<string, string> kvp in DicLanguage)
                {
                    var type = typeof(PublicLanguage);
                    // The field list is fetched again for each entry. GetFields without flags
                    // returns only public fields, so the protected DicLanguage is never a
                    // candidate.
                    FieldInfo[] fields = type.GetFields();
                    // Looks up a public field by its exact, case-sensitive name; field is null
                    // when the file has an element with no matching field.
                    FieldInfo field = fields.Where(f => f.Name == kvp.Key).FirstOrDefault();
                    try
                    {
                        // For a static field the target object passed to SetValue is ignored. Any
                        // failure, including a null field, is swallowed so that one unmatched
                        // element does not stop the rest.
                        field.SetValue(kvp.Value, kvp.Value);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. Loading and section lookup finish before any field
                // is assigned, so a failure there leaves every field as it was.
                SimpleLog.Log(ex.Message);
            }
        }
        /// <summary>
        /// Shared across calls and never cleared, so entries accumulate across language switches.
        /// Being protected, it is visible to subclasses but skipped by the reflection lookup.
        /// </summary>
        protected static Dictionary<String, String> DicLanguage = new Dictionary<string, string>();
    }

    /// <summary>
    /// Card-printing texts read from the same Languge.xml by fixed element names rather than by
    /// reflection. There is no error handling here, so a missing file or element throws to the
    /// caller.
    /// </summary>
    public class CardsLanguage
    {
        public static string _HorizontalBlankTemplate_Double;
        public static string _HorizontalEmployeeCardA_Double;
        public static string _HorizontalBlankTemplate_Single;
        public static string _HorizontalEmployeeCardA_Single;
        public static string _PleaseUseInRadioMode;
        public static string _SingleSided;
        public static string _DoubleSided;
        public static string _Cpisspdwtcp;
        public static string _PrintingFailed;
        
        public static string _Tcpissp;
        public static string _Tcpidp;
        
        public static string _Cards;
        public static string _Chip;

        public static void GetXMLValue(String languge)
        {
            // Turns "en" into "//en/", so each lookup becomes //en/Name. That path matches an en
            // element anywhere in the document and takes its Name child; SelectSingleNode returns
            // the first match in document order.
            languge = "//" + languge + "/";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Reads the same file as PublicLanguage, with a backslash inserted between the base
            // folder and the file name.
            string strXmlPath = AppDomain.CurrentDomain.BaseDirectory + "\\Languge.xml";
            doc.Load(strXmlPath);
            XmlElement root = doc.DocumentElement;
            if (root != null)
            {
                // InnerXml is used rather than InnerText, so markup inside an element is kept as
                // text and escaped characters stay escaped. For example, "&amp;" comes back as
                // "&amp;", not "&".
                _HorizontalBlankTemplate_Double = (root.SelectSingleNode(languge + "HorizontalBlankTemplate_Double")).InnerXml;
                _HorizontalEmployeeCardA_Double = (root.SelectSingleNode(languge + "HorizontalEmployeeCardA_Double")).InnerXml;
                _HorizontalBlankTemplate_Single = (root.SelectSingleNode(languge + "HorizontalBlankTemplate_Single")).InnerXml;
                _HorizontalEmployeeCardA_Single = (root.SelectSingleNode(languge + "HorizontalEmployeeCardA_Single")).InnerXml;
                _PleaseUseInRadioMode = (root.SelectSingleNode(languge + "PleaseUseInRadioMode")).InnerXml;
                _SingleSided = (root.SelectSingleNode(languge + "SingleSided")).InnerXml;
                _DoubleSided = (root.SelectSingleNode(languge + "DoubleSided")).InnerXml;
                _Cpisspdwtcp = (root.SelectSingleNode(languge + "Cpisspdwtcp")).InnerXml;
                _PrintingFailed = (root.SelectSingleNode(languge + "PrintingFailed")).InnerXml;

                // Each element must exist under the language section. If SelectSingleNode returns
                // null, reading InnerXml throws, and fields after that point keep their previous
                // values.
                _Tcpissp = (root.SelectSingleNode(languge + "Tcpissp")).InnerXml;
                _Tcpidp = (root.SelectSingleNode(languge + "Tcpidp")).InnerXml;

                // These are the last two lookups. Every field assigned before a failing lookup
                // keeps its new value.
                _Cards = (root.SelectSingleNode(languge + "Cards")).InnerXml;
                _Chip = (root.SelectSingleNode(languge + "Chip")).InnerXml;
            }
        }
    }
}
