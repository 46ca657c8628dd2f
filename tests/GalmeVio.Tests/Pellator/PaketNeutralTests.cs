/*
 * Tests local helpers of the PELLATOR.PaketNeutral library on real temporary files: copying,
 * moving, merging and deleting folder trees with and without overwrite and filters, file hashing,
 * zipping of folders and streams including password archives, GTIN check digits, the XML settings
 * file with reading, section listing and DTD validation, version numbers, and building a tree from
 * a flat list. Each file test starts from NewFolder, so the expected file names and contents come
 * from that fixed layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using PELLATOR.PaketNeutral.Barcodes;
using PELLATOR.PaketNeutral.Collections;
using PELLATOR.PaketNeutral.Filters;
using Xunit;

namespace GalmeVio.Tests.Pellator
{
    /// <summary>
    /// Local jobs of PELLATOR.PaketNeutral: file operations, zip, GTIN, settings file, versions, trees.
    /// </summary>
    public class PaketNeutralTests
    {
        /// <summary>
        /// Every call makes a new uniquely named folder with a.txt, b.log and sub/c.txt holding the
        /// letters a, b and c.
        /// </summary>
        private static string NewFolder()
        {
            // The GUID in N format has no hyphens, so the name is one plain token.
            string folder = Path.Combine(Path.GetTempPath(), "gv_pell_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "b.log"), "b");
            File.WriteAllText(Path.Combine(folder, "sub", "c.txt"), "c");
            return folder;
        }

        // The filtered file list used to be dropped, so any copy with a filter failed.
        [Fact]
        public void Dir_CopyDirectoryWithFilter_CopiesOnlyMatchingFilesOfTree()
        {
            string source = NewFolder();
            string target = source + "_kopie";
            // The file filter takes .txt as its extension list; Include mode makes the filter keep
            // matching files instead of dropping them.
            var filter = new cInExcludeFilter<string>(new cFileFilter(null, new[] { ".txt" }, null));
            filter.InclusionMode = cInExcludeFilter<string>.eInclusionMode.Include;

            // true copies the subfolders too; the filter applies to the files of the whole tree,
            // so sub/c.txt is copied and b.log is not.
            cDir.CopyDirectory(source, target, true, "", filter);

            Assert.True(File.Exists(Path.Combine(target, "a.txt")));
            Assert.True(File.Exists(Path.Combine(target, "sub", "c.txt")));
            Assert.False(File.Exists(Path.Combine(target, "b.log")));
        }

        // Source given without a trailing separator; the first copy goes to a target that does not exist yet.
        [Fact]
        public void Dir_CopyMoveDeleteTree()
        {
            string source = NewFolder();
            string copy = source + "_kopie";
            string moved = source + "_verschoben";

            // The target does not exist yet; the copy creates it with the whole tree.
            Assert.True(cDir.CopyTree(source, copy));
            Assert.Equal("c", File.ReadAllText(Path.Combine(copy, "sub", "c.txt")));

            // Again over existing targets: only with OverwriteEntries, which replaces them.
            File.WriteAllText(Path.Combine(source, "a.txt"), "neu");
            // The third argument allows replacing existing entries; the changed a.txt must reach
            // the copy.
            Assert.True(cDir.CopyTree(source, copy, true, false));
            Assert.Equal("neu", File.ReadAllText(Path.Combine(copy, "a.txt")));
            // A target already holding a.txt with other content, to test moving over existing
            // entries.
            Directory.CreateDirectory(moved);
            File.WriteAllText(Path.Combine(moved, "a.txt"), "alt");
            // Without overwrite the move must fail because a.txt exists in the target.
            Assert.False(cDir.MoveTree(copy, moved));
            // With overwrite the move succeeds, replaces alt with neu, takes the subfolder along
            // and removes the copied tree.
            Assert.True(cDir.MoveTree(copy, moved, true, false));
            Assert.Equal("neu", File.ReadAllText(Path.Combine(moved, "a.txt")));
            Assert.True(File.Exists(Path.Combine(moved, "sub", "c.txt")));
            Assert.False(Directory.Exists(copy));

            Assert.True(cDir.DeleteTree(moved));
            Assert.False(Directory.Exists(moved));

            // Move into an existing folder merges the tree into it.
            string merged = NewFolder() + "_ziel";
            Directory.CreateDirectory(merged);
            File.WriteAllText(Path.Combine(merged, "d.txt"), "d");
            // StatExc is passed as the assertion message, so a failed move shows why.
            Assert.True(cDir.Move(source, merged), cDir.StatExc.ToString());
            Assert.Equal("c", File.ReadAllText(Path.Combine(merged, "sub", "c.txt")));
            // The target's own d.txt survives, which shows the source tree was merged in and not
            // moved in place of it.
            Assert.True(File.Exists(Path.Combine(merged, "d.txt")));
            Assert.False(Directory.Exists(source));
        }

        [Fact]
        public void Dir_DateiSHA1StringHash()
        {
            string file = Path.Combine(NewFolder(), "abc.txt");
            // UTF8Encoding(false) writes no byte order mark, so the file holds exactly the three
            // bytes the hash is taken over.
            File.WriteAllText(file, "abc", new UTF8Encoding(false));

            // The digest comes back as lowercase hexadecimal.
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", cDir.DateiSHA1StringHash(file));
        }

        [Fact]
        public void Zipper_ZipFolderAndUnzip()
        {
            string source = NewFolder();
            string output = source + "_entpackt";
            var zipper = new cZipper();

            // The archive lies next to the source folder; the entry names start with the folder's
            // own name.
            zipper.Zip(source + ".zip", new List<string> { source }, Encoding.UTF8, null);
            // The entry path is built from the folder name, sub and c.txt, so nested files keep
            // their relative path.
            Assert.True(zipper.IsFileInZipArchive(source + ".zip", Path.Combine(Path.GetFileName(source), "sub", "c.txt"), null));

            // The true argument is followed by the archive being gone, as checked below.
            zipper.UnZipFiles(source + ".zip", output, null, true);
            // UnZipFiles joins folder and entry with '\' (a plain file name under Linux).
            Assert.Equal("a", File.ReadAllText(output + "\\" + Path.Combine(Path.GetFileName(source), "a.txt")));
            Assert.False(File.Exists(source + ".zip"));
        }

        // A folder given with a trailing separator: the entry names keep the whole file names.
        [Fact]
        public void Zipper_ZipFolderGivenWithTrailingSeparator()
        {
            string source = NewFolder();
            var zipper = new cZipper();

            // The same folder with a trailing separator must give the same entry names as without
            // one.
            zipper.Zip(source + ".zip", new List<string> { source + Path.DirectorySeparatorChar }, Encoding.UTF8, null);

            Assert.True(zipper.IsFileInZipArchive(source + ".zip", Path.Combine(Path.GetFileName(source), "sub", "c.txt"), null));
        }

        // The zipped data come back in a stream that is still open.
        [Fact]
        public void Zipper_ZipDataToStreamAndUnzip()
        {
            byte[] data = Encoding.ASCII.GetBytes("1;2;3");
            var zipper = new cZipper();

            // The data are zipped under the entry name daten.csv into a new stream.
            MemoryStream zipped = zipper.ZipData(new MemoryStream(data), "daten.csv");

            // Unzipping that stream must give back the same bytes.
            Assert.Equal(data, zipper.UnzipData(zipped));
        }

        [Fact]
        public void Zipper_UnzipWithPassword()
        {
            string folder = NewFolder();
            string zip = Path.Combine(folder, "geheim.zip");
            // The protected archive is written with SharpZipLib directly, so reading it through
            // cZipper with the password is tested independently of cZipper's own writing.
            using (var stream = new ZipOutputStream(File.Create(zip)) { Password = "Kennwort" })
            {
                stream.PutNextEntry(new ZipEntry("daten.csv"));
                byte[] data = Encoding.ASCII.GetBytes("1;2;3");
                stream.Write(data, 0, data.Length);
            }

            // With the right password the entry is extracted into the aus folder.
            new cZipper().UnZipFiles(zip, Path.Combine(folder, "aus"), "Kennwort", false);

            Assert.Equal("1;2;3", File.ReadAllText(Path.Combine(folder, "aus") + "\\daten.csv"));
            // A wrong password passes the one-byte check of the zip header about once in 256 runs; the data then fail to inflate.
            Assert.ThrowsAny<ICSharpCode.SharpZipLib.SharpZipBaseException>(() => new cZipper().UnZipFiles(zip, Path.Combine(folder, "falsch"), "anders", false));
        }

        [Fact]
        public void Gtin_ChecksCheckDigit()
        {
            // Both numbers follow the mod-10 rule: for the 13-digit one the first twelve digits
            // with weights 1 and 3 sum to 89, so the check digit is 1; for the 8-digit one the
            // first seven with weights 3 and 1 sum to 86, giving 4.
            Assert.True(Gtin.IsValidGtin("4006381333931"));
            Assert.True(Gtin.IsValidGtin("96385074"));
            // Only the last digit is changed, so this fails on the check digit alone.
            Assert.False(Gtin.IsValidGtin("4006381333932"));
        }

        [Fact]
        public void Ini_WriteAndReadBack()
        {
            string file = Path.Combine(NewFolder(), "einstellungen.xml");
            var ini = new cIni(file);
            // The file must be created before values are written into it.
            ini.CreateFile();
            // A key with a dot in its name is stored and read back unchanged.
            ini.SetWert("Shop", "Url.Haupt", "http://shop.example.org");
            ini.SetWertBool("Shop", "Aktiv", true);

            // A second instance on the same file proves the values were written to disk, not only
            // held in memory.
            var read = new cIni(file);
            Assert.Equal("http://shop.example.org", read.GetWert("Shop", "Url.Haupt"));
            Assert.True(read.GetWertBool("Shop", "Aktiv"));
            // A missing key gives an empty string, not null or an exception.
            Assert.Equal("", read.GetWert("Shop", "Fehlt"));
        }

        // Sections without keys each give a table of their own name.
        [Fact]
        public void Ini_GetWerteListsSectionsWithoutKeys()
        {
            string file = Path.Combine(NewFolder(), "einstellungen.xml");
            File.WriteAllText(file, "<Einstellungen><Shop /><Lager /></Einstellungen>");

            DataSet werte = new cIni(file).GetWerte();

            // The tables keep the order of the sections in the file.
            Assert.Equal(new[] { "Shop", "Lager" }, werte.Tables.Cast<DataTable>().Select(t => t.TableName));
        }

        // A settings file with its own DTD is checked against it.
        [Fact]
        public void Ini_ChkFileStructureValidatesAgainstDtd()
        {
            string folder = NewFolder();
            // An inline DTD that allows only one Shop element inside Einstellungen.
            string dtd = "<!DOCTYPE Einstellungen [<!ELEMENT Einstellungen (Shop)><!ELEMENT Shop (#PCDATA)>]>";
            string valid = Path.Combine(folder, "gueltig.xml");
            string invalid = Path.Combine(folder, "ungueltig.xml");
            File.WriteAllText(valid, dtd + "<Einstellungen><Shop>1</Shop></Einstellungen>");
            File.WriteAllText(invalid, dtd + "<Einstellungen><Lager>1</Lager></Einstellungen>");

            string message = "";
            // The overload with ref message returns the reason on failure; it is used as the
            // assertion message.
            Assert.True(new cIni(valid).ChkFileStructure(ref message), message);
            // The Lager element is not declared in the DTD, so the check fails.
            Assert.False(new cIni(invalid).ChkFileStructure());
        }

        [Fact]
        public void VersionNr_ParseIncreaseCompare()
        {
            var version = new cVersionNr("1.2.99");
            // Increasing 1.2.99 carries over into the middle part and gives 1.3.00.
            version.Increase();

            Assert.Equal("1.3.00", version.ToString());
            // The integer 10300 is expected to equal 1.3.00, so each part after the first takes
            // two decimal digits.
            Assert.True(new cVersionNr(10300) == version);
            // 1.10.0 ranks higher than 1.3.00, so parts are compared as numbers, not as text.
            Assert.True(new cVersionNr("1.10.0") > version);
        }

        [Fact]
        public void Tree_BuildsFromFlatListByParentId()
        {
            // Each node gives its own ID, its parent's ID and a name; Wurzel's parent 0 matches no
            // node, and it becomes the root.
            var tree = new cTree<cNode>(new[] { new cNode(1, 0, "Wurzel"), new cNode(2, 1, "A"), new cNode(3, 2, "A1"), new cNode(4, 1, "B") });

            Assert.Equal("Wurzel", tree.Root.Name);
            // A and B hang directly under the root; A1 sits one level lower under A.
            Assert.Equal(2, tree.Root.Children.Count);
            cNode a1 = tree.FindNode(tree.Root, 3);
            Assert.Equal(2, a1.Parent.Id);
            // An ID that is not in the tree gives null.
            Assert.Null(tree.FindNode(tree.Root, 99));
        }
    }
}
