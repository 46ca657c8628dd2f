/*
 * Stores settings in an XML file whose root element holds one element per section and, beneath
 * each, one element per key with the value as its text. Every read reloads the whole file into a
 * fresh XmlDocument, and every write reloads, changes the document in memory and saves it back, so
 * no values are cached between calls; the file must already exist, for example from CreateFile.
 * The DataSet methods turn sections into three-column tables and turn such tables back into keys.
 * A separate lock file held open by a FileStream acts as a lock, which the read and write methods
 * do not check themselves. Two static methods map characters to underscore tokens and back.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Core;

// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable ConvertToLambdaExpression
// ReSharper disable InlineOutVariableDeclaration
// ReSharper disable EmptyNamespace
// ReSharper disable IdentifierTypo

public class cIni
{
    // ReSharper disable InconsistentNaming
    private string mFileName;
    /// <summary>
    /// Section used by the overloads that take no section; it starts as null and changes only
    /// through DefSectionName.
    /// </summary>
    private string mDefSectionName;
    /// <summary>
    /// True while this object holds the lock stream open; LockSet and LockRelease return early on
    /// it, so a repeated Lock succeeds without opening a second stream and a repeated UnLock does
    /// nothing.
    /// </summary>
    private bool mFileLock = false;
    /// <summary>
    /// The open handle itself is the lock: this FileStream constructor lets others open the path
    /// only for reading, so another open for writing fails while it stays open. Closing it releases
    /// the lock, and the file stays on disk.
    /// </summary>
    private FileStream mFileStreamLock = null;
    /// <summary>
    /// Replaced by FileLaden on every read and write, so it reflects the file only as of the last
    /// call.
    /// </summary>
    private XmlDocument mDoc = new System.Xml.XmlDocument();
    /// <summary>
    /// Element name of the document root; FileCreate writes it, and FindSectionNode accepts only
    /// sections whose parent has this name.
    /// </summary>
    private string mRoot = "Einstellungen";
    /// <summary>
    /// Path of the last lock taken by LockSet; LockRelease leaves it unchanged.
    /// </summary>
    private string mLockFileName = "";
    // ReSharper restore InconsistentNaming

    public enum eCodes : int
    {
        /// <summary>
        /// The division is a constant expression, so this member equals 85.
        /// </summary>
        UserAdminPwd = 170 / 2,
        UserStandardPwd = 170,
        UserReadOnlyPwd = 204
    }

    /// <summary>
    /// Leaves FileName null; it has to be set before any file operation.
    /// </summary>
    public cIni()
    {
    }

    /// <summary>
    /// Only stores the path; nothing is read until the first call that loads the file.
    /// </summary>
    public cIni(string FileName)
    {
        mFileName = FileName;
    }

    public string FileName
    {
        get { return mFileName; }
        set { mFileName = value; }
    }

    public string DefSectionName
    {
        get { return mDefSectionName; }
        set { mDefSectionName = value; }
    }

    /// <summary>
    /// Read-only; set by a successful LockSet.
    /// </summary>
    public string LockFileName
    {
        get { return mLockFileName; }
    }

    /// <summary>
    /// Reloads the file, then finds the section under the root and the first direct child carrying
    /// the key name. A missing section or key returns an empty string, so an absent key and a key
    /// with empty text look the same. Throws if the file cannot be loaded.
    /// </summary>
    public string GetWert(string Section, string Key)
    {
        FileLaden();

        var n = FindSectionNode(Section);
        if (n == null) return "";

        n = FindKeyNodeBySecNode(n, Key);
        if (n == null) return "";

        return n.InnerText;
    }

    public string GetWert(string Key)
    {
        return GetWert(DefSectionName, Key);
    }

    /// <summary>
    /// An empty or missing value reads as false; any other text goes through Convert.ToBoolean,
    /// which accepts "True" or "False" in any letter case and throws FormatException on anything
    /// else, such as "1".
    /// </summary>
    public bool GetWertBool(string Section, string Key)
    {
        var s = GetWert(Section, Key);
        if (s == string.Empty) return false;

        return Convert.ToBoolean(s);
    }

    public bool GetWertBool(string Key)
    {
        return GetWertBool(DefSectionName, Key);
    }

    /// <summary>
    /// Builds one DataTable per direct child of the root, named after that child, in document
    /// order. Child nodes of any kind count, so a comment under the root also becomes a table;
    /// since table names must be unique within a DataSet, two children with the same name make
    /// Tables.Add throw.
    /// </summary>
    public DataSet GetWerte()
    {
        FileLaden();

        var ds = new DataSet();
        XmlNode child = mDoc.DocumentElement;

        // Returns null, not an empty DataSet, when the document has no root element.
        if (child == null) return null;

        if (child.HasChildNodes)
        {
            child = child.FirstChild;
            while (child != null)
            {
                FillDsBySecNode(child, ds);
                child = child.NextSibling;
            }
        }
        return ds;
    }

    /// <summary>
    /// A section that is not found still yields one empty table, named by FillDsBySecNode.
    /// </summary>
    public DataSet GetWerte(string Section)
    {
        FileLaden();

        var ds = new DataSet();
        var ls = FindSectionNode(Section);
        FillDsBySecNode(ls, ds);

        return ds;
    }

    /// <summary>
    /// Load, change and save happen within this one call; changes another writer makes between this
    /// load and the save are overwritten. The lock file is not consulted here.
    /// </summary>
    public void SetWert(string Section, string Key, string Value)
    {
        FileLaden();

        UpdateKey(Section, Key, Value);

        FileSichern();
    }

    public void SetWert(string Key, string Value)
    {
        SetWert(mDefSectionName, Key, Value);
    }

    /// <summary>
    /// Convert.ToString writes "True" or "False", which GetWertBool reads back.
    /// </summary>
    public void SetWertBool(string Section, string Key, bool Value)
    {
        var s = Convert.ToString(Value);
        SetWert(Section, Key, s);
    }

    public void SetWertBool(string Key, bool Value)
    {
        SetWertBool(mDefSectionName, Key, Value);
    }

    /// <summary>
    /// All tables are applied to one loaded document and saved once, so the file is written a
    /// single time however many tables there are; with no tables the file is still rewritten as
    /// loaded.
    /// </summary>
    public void SetWerte(DataSet ds)
    {
        FileLaden();

        int iTable;
        for (iTable = 0; iTable <= ds.Tables.Count - 1; iTable++)
        {
            SetWerteByTabelle(ds.Tables[iTable]);
        }

        FileSichern();
    }

    public void SetWerte(DataTable dt)
    {
        FileLaden();
        SetWerteByTabelle(dt);
        FileSichern();
    }

    /// <summary>
    /// An empty path counts as missing without touching the disk.
    /// </summary>
    public bool ChkFileExists()
    {
        if (mFileName == "") return false;

        var F = new FileInfo(mFileName);
        return F.Exists;
    }

    /// <summary>
    /// ErrorMessage receives the text of the exception that stopped the check, or an empty string
    /// on success.
    /// </summary>
    public bool ChkFileStructure(ref string ErrorMessage)
    {
        return CheckFileStructure(ref ErrorMessage);
    }

    public bool ChkFileStructure()
    {
        var Msg = "";
        return CheckFileStructure(ref Msg);
    }

    /// <summary>
    /// Overwrites any existing file at the path with a fresh skeleton.
    /// </summary>
    public void CreateFile()
    {
        FileCreate(mFileName);
    }

    public void DeleteFile()
    {
        FileDelete(mFileName);
    }

    public bool Lock()
    {
        var Msg = "";
        return Lock(ref Msg);
    }

    public bool Lock(ref string MessageText)
    {
        return Lock(ref MessageText, 5, 800);
    }

    /// <summary>
    /// The lock file sits next to the settings file with ".LOCK" appended, e.g. "app.xml" becomes
    /// "app.xml.LOCK".
    /// </summary>
    public bool Lock(ref string MessageText, int AnzahlVersuche, int RetryMilliSekunden)
    {
        if (FileName == "")
        {
            MessageText = "XML-Datei unbekannt - Sperre konnte nicht gesetzt werden!";
            return false;
        }

        var LockFileName = FileName + ".LOCK";
        return (Lock(LockFileName, ref MessageText, AnzahlVersuche, RetryMilliSekunden));
    }

    /// <summary>
    /// Tries up to AnzahlVersuche times, with values below 1 counting as 1, and sleeps
    /// RetryMilliSekunden after each failed try, including the last. With the defaults of 5 tries
    /// and 800 ms, a lock that never frees returns false after 5 × 800 = 4000 ms of sleeping.
    /// </summary>
    public bool Lock(string LockFileName, ref string MessageText, int AnzahlVersuche, int RetryMilliSekunden)
    {
        int versuch;
        const int wartestart = 1;
        var Msg = "";

        MessageText = "";

        AnzahlVersuche = Math.Max(AnzahlVersuche, 1);
        for (versuch = 1; versuch <= AnzahlVersuche; versuch++)
        {
            // LockSet returns true at once when this object already holds a lock, even one on a
            // different path.
            if (LockSet(LockFileName, ref Msg)) return true;

            // Reached only after the first failed try.
            if (versuch == wartestart)
            {
                var cWaitCursor = new ntsCursorObjekt(Cursors.WaitCursor);
            }

            System.Threading.Thread.Sleep(RetryMilliSekunden);
        }
        // Only the message from the final failed try is kept.
        MessageText = Msg;
        return false;
    }

    public bool UnLock()
    {
        var Msg = "";
        return UnLock(ref Msg);
    }

    public bool UnLock(ref string MessageText)
    {
        return LockRelease(ref MessageText);
    }

    /// <summary>
    /// Builds the result one character at a time: each listed character becomes a five-character
    /// token of the form _Xxx_, and any other character, including letters, digits and spaces, is
    /// copied unchanged. A literal underscore is itself encoded as _Unt_, so every underscore in
    /// the output belongs to a token pair, which is what lets CleanKeyDeCode split on underscores.
    /// </summary>
    public static string CleanKeyEncode(string Key)
    {
        int iStart;
        string Ersatz;
        var CleanKey = "";

        for (iStart = 0; iStart < Key.Length; iStart++)
        {
            var s = Key.Substring(iStart, 1);
            switch (s)
            {
                case "^":
                    Ersatz = "_Aha_";
                    break;

                case "´":
                    Ersatz = "_Aku_";
                    break;

                case "+":
                    Ersatz = "_Plu_";
                    break;

                case "ä":
                    Ersatz = "_Aek_";
                    break;

                case "ö":
                    Ersatz = "_Oek_";
                    break;

                case "ü":
                    Ersatz = "_Uek_";
                    break;

                case "<":
                    Ersatz = "_Ksa_";
                    break;

                case ",":
                    Ersatz = "_Kom_";
                    break;

                case ".":
                    Ersatz = "_Pun_";
                    break;

                case "-":
                    Ersatz = "_Min_";
                    break;

                case "°":
                    Ersatz = "_Grd_";
                    break;

                case "!":
                    Ersatz = "_Arz_";
                    break;

                case "\"":
                    Ersatz = "_Afz_";
                    break;

                case "§":
                    Ersatz = "_Par_";
                    break;

                case "$":
                    Ersatz = "_Dol_";
                    break;

                case "%":
                    Ersatz = "_Pro_";
                    break;

                case "&":
                    Ersatz = "_Amb_";
                    break;

                case "/":
                    Ersatz = "_Sla_";
                    break;

                case "(":
                    Ersatz = "_Kra_";
                    break;

                case ")":
                    Ersatz = "_Krz_";
                    break;

                case "=":
                    Ersatz = "_Ist_";
                    break;

                case "?":
                    Ersatz = "_Frz_";
                    break;

                case "`":
                    Ersatz = "_Agr_";
                    break;

                case "'":
                    Ersatz = "_Hok_";
                    break;

                case "*":
                    Ersatz = "_Ste_";
                    break;

                case "Ä":
                    Ersatz = "_Aeg_";
                    break;

                case "Ö":
                    Ersatz = "_Oeg_";
                    break;

                case "Ü":
                    Ersatz = "_Ueg_";
                    break;

                case "#":
                    Ersatz = "_Num_";
                    break;

                case ">":
                    Ersatz = "_Ksz_";
                    break;

                case ";":
                    Ersatz = "_Sem_";
                    break;

                case ":":
                    Ersatz = "_Dop_";
                    break;

                case "_":
                    Ersatz = "_Unt_";
                    break;

                case "²":
                    Ersatz = "_Ho2_";
                    break;

                case "³":
                    Ersatz = "_Ho3_";
                    break;

                case "{":
                    Ersatz = "_Kga_";
                    break;

                case "[":
                    Ersatz = "_Kea_";
                    break;

                case "]":
                    Ersatz = "_Kez_";
                    break;

                case "}":
                    Ersatz = "_Kgz_";
                    break;

                case "\\":
                    Ersatz = "_Bsl_";
                    break;

                case "~":
                    Ersatz = "_Til_";
                    break;

                case "|":
                    Ersatz = "_Pip_";
                    break;

                case "µ":
                    Ersatz = "_Mue_";
                    break;

                default:
                    Ersatz = Key.Substring(iStart, 1);
                    break;
            }
            CleanKey += Ersatz;
        }

        // A first character that is a digit is replaced by a digit token, as an XML element name
        // cannot begin with a digit. For example "1.a" becomes "1_Pun_a" after the loop and
        // "_Nu1__Pun_a" here.
        Ersatz = "";
        switch (CleanKey.Substring(0, 1))
        {
            case "0":
                Ersatz = "_Nu0_";
                break;

            case "1":
                Ersatz = "_Nu1_";
                break;

            case "2":
                Ersatz = "_Nu2_";
                break;

            case "3":
                Ersatz = "_Nu3_";
                break;

            case "4":
                Ersatz = "_Nu4_";
                break;

            case "5":
                Ersatz = "_Nu5_";
                break;

            case "6":
                Ersatz = "_Nu6_";
                break;

            case "7":
                Ersatz = "_Nu7_";
                break;

            case "8":
                Ersatz = "_Nu8_";
                break;

            case "9":
                Ersatz = "_Nu9_";
                break;
        }
        if (Ersatz != "")
        {
            // The rest of the key after its first character goes behind the token; a one-character
            // key becomes just the token.
            if (CleanKey.Length > 1) Ersatz += CleanKey.Substring(1);
            CleanKey = Ersatz;
        }

        return CleanKey;
    }

    /// <summary>
    /// Splits the text at underscores and treats the pieces alternately as plain text and as token
    /// names, starting with plain text before the first underscore. Tracing "_Nu1__Pun_a": the
    /// pieces are "", "Nu1", "", "Pun", "a", giving "" + "1" + "" + "." + "a" = "1.a". Token names
    /// match in any letter case.
    /// </summary>
    public static string CleanKeyDeCode(string CleanKey)
    {
        const string cZeichen = "_";
        var cStandard = "";
        var Ersatz = "";
        var bDrin = false;

        int iLast = -1;
        int pos;
        var len = CleanKey.Length;

        do
        {
            // A missing underscore is treated as one just past the end, so the last piece runs to
            // the end of the string and the loop stops.
            pos = CleanKey.IndexOf(cZeichen, iLast + 1);
            if (pos == -1) pos = len;
            // The flag flips on every piece, so the first, third and further odd pieces are plain
            // text and the even pieces are token names.
            bDrin = !bDrin;
            Ersatz = CleanKey.Substring(iLast + 1, pos - iLast - 1);
            if (!bDrin)
            {
                switch (Ersatz.ToUpper())
                {
                    case "AHA":
                        Ersatz = "^";
                        break;

                    case "AKU":
                        Ersatz = "´";
                        break;

                    case "PLU":
                        Ersatz = "+";
                        break;

                    case "AEK":
                        Ersatz = "ä";
                        break;

                    case "OEK":
                        Ersatz = "ö";
                        break;

                    case "UEK":
                        Ersatz = "ü";
                        break;

                    case "KSA":
                        Ersatz = "<";
                        break;

                    case "KOM":
                        Ersatz = ",";
                        break;

                    case "PUN":
                        Ersatz = ".";
                        break;

                    case "MIN":
                        Ersatz = "-";
                        break;

                    case "GRD":
                        Ersatz = "°";
                        break;

                    case "ARZ":
                        Ersatz = "!";
                        break;

                    case "AFZ":
                        Ersatz = "\"";
                        break;

                    case "PAR":
                        Ersatz = "§";
                        break;

                    case "DOL":
                        Ersatz = "$";
                        break;

                    case "PRO":
                        Ersatz = "%";
                        break;

                    case "AMB":
                        Ersatz = "&";
                        break;

                    case "SLA":
                        Ersatz = "/";
                        break;

                    case "KRA":
                        Ersatz = "(";
                        break;

                    case "KRZ":
                        Ersatz = ")";
                        break;

                    case "IST":
                        Ersatz = "=";
                        break;

                    case "FRZ":
                        Ersatz = "?";
                        break;

                    case "AGR":
                        Ersatz = "`";
                        break;

                    case "HOK":
                        Ersatz = "'";
                        break;

                    case "STE":
                        Ersatz = "*";
                        break;

                    case "AEG":
                        Ersatz = "Ä";
                        break;

                    case "OEG":
                        Ersatz = "Ö";
                        break;

                    case "UEG":
                        Ersatz = "Ü";
                        break;

                    case "NUM":
                        Ersatz = "#";
                        break;

                    case "KSZ":
                        Ersatz = ">";
                        break;

                    case "SEM":
                        Ersatz = ";";
                        break;

                    case "DOP":
                        Ersatz = ":";
                        break;

                    case "UNT":
                        Ersatz = "_";
                        break;

                    case "HO2":
                        Ersatz = "²";
                        break;

                    case "HO3":
                        Ersatz = "³";
                        break;

                    case "KGA":
                        Ersatz = "{";
                        break;

                    case "KEA":
                        Ersatz = "[";
                        break;

                    case "KEZ":
                        Ersatz = "]";
                        break;

                    case "KGZ":
                        Ersatz = "}";
                        break;

                    case "BSL":
                        Ersatz = "\\";
                        break;

                    case "TIL":
                        Ersatz = "~";
                        break;

                    case "PIP":
                        Ersatz = "|";
                        break;

                    case "MUE":
                        Ersatz = "µ";
                        break;

                    case "NU0":
                        Ersatz = "0";
                        break;

                    case "NU1":
                        Ersatz = "1";
                        break;

                    case "NU2":
                        Ersatz = "2";
                        break;

                    case "NU3":
                        Ersatz = "3";
                        break;

                    case "NU4":
                        Ersatz = "4";
                        break;

                    case "NU5":
                        Ersatz = "5";
                        break;

                    case "NU6":
                        Ersatz = "6";
                        break;

                    case "NU7":
                        Ersatz = "7";
                        break;

                    case "NU8":
                        Ersatz = "8";
                        break;

                    case "NU9":
                        Ersatz = "9";
                        break;

                    // An unknown token name is kept as its letters without the surrounding
                    // underscores, so "a_xy_b" decodes to "axyb".
                    default:
                        break;
                }
            }
            cStandard += Ersatz;
            iLast = pos;
        }
        while (pos < len);

        return cStandard;
    }

    /// <summary>
    /// Returns null when either the section or the key is missing.
    /// </summary>
    private XmlNode FindKeyNodeByText(string Section, string Key)
    {
        XmlNode ls;

        ls = FindSectionNode(Section);
        if (ls == null) return null;

        ls = FindKeyNodeBySecNode(ls, Key);
        return ls;
    }

    /// <summary>
    /// GetElementsByTagName searches the whole document, so the parent-name check limits matches to
    /// sections directly under the root; an element of the same name deeper in the tree, such as a
    /// key, is skipped. Names match case-sensitively.
    /// </summary>
    private XmlNode FindSectionNode(string Section)
    {
        XmlNodeList lsc;

        lsc = mDoc.GetElementsByTagName(Section);
        if (lsc == null) return null;
        for (int i = 0; i < lsc.Count; i++)
        {
            var child = lsc[i];
            if (child.ParentNode.Name == mRoot)
            {
                return child;
            }
        }
        return null;
    }

    /// <summary>
    /// Looks only at direct children and returns the first whose name equals Key exactly, so a
    /// second element with the same name is never read or written. SectionNode must not be null.
    /// </summary>
    private XmlNode FindKeyNodeBySecNode(XmlNode SectionNode, string Key)
    {
        if (SectionNode.HasChildNodes)
        {
            var child = SectionNode.FirstChild;
            while (child != null)
            {
                if (child.Name == Key)
                {
                    return child;
                }
                child = child.NextSibling;
            }
        }
        return null;
    }

    /// <summary>
    /// Creates the section and the key element when missing, then replaces the key's whole content
    /// with Value as text. Returns null with the document unchanged when there is no root.
    /// CreateElement throws for a name that is not a valid XML name, so keys containing characters
    /// such as "+" or starting with a digit need CleanKeyEncode first.
    /// </summary>
    private XmlNode UpdateKey(string Section, string Key, string Value)
    {
        XmlNode ln;
        XmlNode lk;

        ln = UpdateSection(Section);
        if (ln == null) return null;

        lk = FindKeyNodeBySecNode(ln, Key);
        if (lk == null)
        {
            var el = mDoc.CreateElement(Key);
            ln.AppendChild(el);
            // Searching again from the section name finds the element just appended, since no key
            // of that name existed before.
            lk = FindKeyNodeByText(Section, Key);
            if (lk == null) return null;
        }

        lk.InnerText = Value;
        return lk;
    }

    /// <summary>
    /// Returns the existing section or a new empty one appended as the last child of the root, or
    /// null if there is no root.
    /// </summary>
    private XmlNode UpdateSection(string Section)
    {
        XmlNode child = FindSectionNode(Section);
        if (child == null)
        {
            var root = mDoc.DocumentElement;
            if (root == null) return null;

            var el = mDoc.CreateElement(Section);
            root.AppendChild(el);
            child = FindSectionNode(Section);
        }
        return child;
    }

    /// <summary>
    /// Appends one table with string columns Section, Key and Value and one row per child node of
    /// the section, in document order. Every child counts, so a comment inside a section adds a row
    /// whose key is "#comment". The column order matters because SetWerteByTabelle reads the
    /// columns by position.
    /// </summary>
    private void FillDsBySecNode(XmlNode SectionNode, DataSet ds)
    {
        XmlNode child;
        var dt = new System.Data.DataTable();
        var dc = new System.Data.DataColumn();

        dc = dt.Columns.Add("Section");
        dc.DataType = System.Type.GetType("System.String");
        dc.Caption = "Section";
        dc = dt.Columns.Add("Key");
        dc.DataType = Type.GetType("System.String");
        dc.Caption = "Key";
        dc = dt.Columns.Add("Value");
        dc.DataType = Type.GetType("System.String");
        dc.Caption = "Value";
        // A null section gives an empty table with this name.
        var sectionName = SectionNode != null ? SectionNode.Name : "Section Not Found";
        if (SectionNode != null && SectionNode.HasChildNodes)
        {
            child = SectionNode.FirstChild;
            sectionName = SectionNode.Name;
            while (child != null)
            {
                var key = child.Name;
                var value = child.InnerText;
                dt.Rows.Add(new object[] { sectionName, key, value });
                child = child.NextSibling;
            }
        }

        // Naming the table after the section lets the tables from GetWerte be looked up by section
        // name.
        dt.TableName = sectionName;
        ds.Tables.Add(dt);
    }

    /// <summary>
    /// Reads columns 0, 1 and 2 of each row as section, key and value, whatever the columns are
    /// called and whatever the table is named, so each row may target a different section. A DBNull
    /// cell becomes an empty string through ToString.
    /// </summary>
    private void SetWerteByTabelle(DataTable dt)
    {
        string sSection;
        string sKey;
        string sValue;
        int iRow;

        for (iRow = 0; iRow <= dt.Rows.Count - 1; iRow++)
        {
            sSection = dt.Rows[iRow].ItemArray.GetValue(0).ToString();
            sKey = dt.Rows[iRow].ItemArray.GetValue(1).ToString();
            sValue = dt.Rows[iRow].ItemArray.GetValue(2).ToString();

            UpdateKey(sSection, sKey, sValue);
        }
    }

    /// <summary>
    /// Reads the file through to the end with DTD processing and validation on, so any parse or
    /// validation error surfaces as an exception. Every exception, including a missing file, turns
    /// into false with its message, and the reader is closed in every case.
    /// </summary>
    private bool CheckFileStructure(ref string MessageText)
    {
        var b = true;
        var xmlReaderSettings = new System.Xml.XmlReaderSettings();

        xmlReaderSettings.DtdProcessing = System.Xml.DtdProcessing.Parse;
        xmlReaderSettings.ValidationType = System.Xml.ValidationType.DTD;
        System.Xml.XmlReader xmlReader = null;
        MessageText = "";

        try
        {
            xmlReader = System.Xml.XmlReader.Create(mFileName, xmlReaderSettings);
            while (xmlReader.Read())
            {}
        }
        catch (Exception e)
        {
            b = false;
            MessageText = e.Message.ToString();
        }
        finally
        {
            if(xmlReader != null)
                xmlReader.Close();
        }

        return b;
    }

    /// <summary>
    /// Does nothing for an empty path or a file that does not exist.
    /// </summary>
    private void FileDelete(string FName)
    {
        if (FName == "") return;

        var fle = new FileInfo(FName);
        if (fle.Exists)
        {
            fle.Delete();
        }
    }

    /// <summary>
    /// Deletes any existing file first, then writes an XML declaration for UTF-8, three comments
    /// and an empty root element. An exception is shown in a message box and not rethrown, so
    /// callers get no error result.
    /// </summary>
    private void FileCreate(string FName)
    {
        if (FName == "") return;

        XmlDocument doc = new XmlDocument();

        try
        {
            FileDelete(FName);

            var dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            var cmt = doc.CreateComment("");
            var cmt2 = doc.CreateComment("PellaTor retail");
            var cmt3 = doc.CreateComment("");
            XmlElement element1 = doc.CreateElement(mRoot);
            doc.InsertAfter(dec, null);
            doc.InsertAfter(cmt, dec);
            doc.InsertAfter(cmt2, cmt);
            doc.InsertAfter(cmt3, cmt2);
            doc.InsertAfter(element1, cmt3);
            doc.Save(FName);
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message.ToString());
        }
    }

    /// <summary>
    /// Each load starts from a fresh XmlDocument, dropping any unsaved changes in the previous one.
    /// With XmlResolver set to null no external DTD or entity is fetched while loading. Load throws
    /// if the file is missing or not well-formed, and that exception reaches the caller.
    /// </summary>
    private void FileLaden()
    {
        mDoc = new XmlDocument();
        mDoc.XmlResolver = null;
        mDoc.Load(mFileName);
    }

    /// <summary>
    /// Writes the whole in-memory document back to the path, replacing the file's content.
    /// </summary>
    private void FileSichern()
    {
        mDoc.Save(mFileName);
    }

    /// <summary>
    /// OpenOrCreate creates the lock file if needed, so only the open handle, not the file's
    /// existence, decides whether the lock is held. Fails with the exception text while another
    /// holder has it open.
    /// </summary>
    private bool LockSet(string LockFileName, ref string MessageText)
    {
        if (mFileLock) return true;

        var b = true;

        try
        {
            mFileStreamLock = new FileStream(LockFileName, System.IO.FileMode.OpenOrCreate);
            mFileLock = true;
            mLockFileName = LockFileName;
        }
        catch (System.Exception e)
        {
            b = false;
            MessageText = e.Message.ToString();
        }

        return b;
    }

    /// <summary>
    /// Closes the stream without deleting the lock file; returns true at once when no lock is held.
    /// </summary>
    private bool LockRelease(ref string MessageText)
    {
        if (!mFileLock) return true;

        var b = true;

        try
        {
            mFileStreamLock.Close();
            mFileLock = false;
        }
        catch (Exception e)
        {
            b = false;
            MessageText = e.Message.ToString();
        }

        return b;
    }
}
