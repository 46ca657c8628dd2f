using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Zip helpers on SharpZipLib. Extracted content is returned as text read by StreamReader,
    /// which decodes UTF-8 unless a byte order mark says otherwise.
    /// </summary>
    public static class NcCompressionHelper
    {
        /// <summary>
        /// Entkomprimiert die angegeben Entität
        /// </summary>
        /// <param name="pZipDaten">Komprimierte Daten</param>
        /// <param name="pZuEntzippendeDatei"></param>
        /// <returns>Entkomprimierter Text</returns>
        public static string EinzelneDateiEntzippen(byte[] pZipDaten, string pZuEntzippendeDatei)
        {
            // Entries are matched by file name alone, ignoring folders inside the archive, and the
            // comparison is case-sensitive. Only the first match is read.
            var ms = new MemoryStream(pZipDaten);
            var sin = new ZipInputStream(ms);
            ZipEntry entry = null;
            MemoryStream resultStream = null;

            while ((entry = sin.GetNextEntry()) != null)
            {
                var filteName = Path.GetFileName(entry.Name);
                if (filteName != pZuEntzippendeDatei) continue;

                // entzippen
                resultStream = new MemoryStream();
                var data = new byte[4097];

                int size;
                do
                {
                    // Read returns 0 at the end of the current entry, which ends the copy.
                    size = sin.Read(data, 0, data.Length);
                    resultStream.Write(data, 0, size);
                }
                while (size > 0);
                break;
            }

            sin.Close();

            // An empty entry is treated the same as a missing one.
            if (resultStream == null || resultStream.Length <= 0) throw new NexException(Texte.ID_91, pZuEntzippendeDatei);

            string result = string.Empty;

            // Text sichern
            resultStream.Position = 0;
            using (var sr = new StreamReader(resultStream))
            {
                result = sr.ReadToEnd();
            }

            // schliessen
            resultStream.Close();

            return result;
        }


        /// <summary>
        /// Entkomprimiert die angegeben Entität
        /// </summary>
        /// <param name="pZipDaten">Komprimierte Daten</param>
        /// <returns>Liste der Enthaltenen Texte</returns>
        public static List<string> DateienEntzippen(byte[] pZipDaten)
        {
            // Returns one string per non-empty entry in archive order. Empty and directory entries
            // are skipped, and names are not returned, so texts cannot be matched back to files.
            var ms = new MemoryStream(pZipDaten);
            var sin = new ZipInputStream(ms);
            ZipEntry entry = null;
            var result = new List<string>();

            while ((entry = sin.GetNextEntry()) != null)
            {
                // entzippen
                var resultStream = new MemoryStream();
                var data = new byte[4097];

                var filteName = Path.GetFileName(entry.Name);

                int size;
                do
                {
                    size = sin.Read(data, 0, data.Length);
                    resultStream.Write(data, 0, size);
                } while (size > 0);


                if (resultStream.Length > 0)
                {
                    string res = string.Empty;

                    // Text sichern
                    resultStream.Position = 0;
                    using (var sr = new StreamReader(resultStream))
                    {
                        res = sr.ReadToEnd();
                        result.Add(res);
                    }

                    // schliessen
                    resultStream.Close();
                }
            }

            sin.Close();

            return result;
        }

        /// <summary>
        /// Erstellt aus den angegebenen Dateien eine neue Zip-Datei
        /// </summary>
        /// <param name="pDateiPfade">Dateien die ins Zip hinzugefügt werden sollen</param>
        /// <param name="pAusgabeDateiPfad">Zip Datei mit den Eingaben</param>
        public static void DateienZippen(List<string> pDateiPfade, string pAusgabeDateiPfad)
        {
            // An existing output file is overwritten. Entries are named by file name only, so two
            // paths ending in the same name give duplicate entry names.
            var fsOut = File.Create(pAusgabeDateiPfad);
            var zipStream = new ZipOutputStream(fsOut);
            // 9 is the highest compression level.
            zipStream.SetLevel(9);
            foreach (var dateiPfad in pDateiPfade)
            {
                FileInfo fi = new FileInfo(dateiPfad);

                string entryName = fi.Name;
                // Removes drive from name and fixes slash direction
                entryName = ZipEntry.CleanName(entryName);

                ZipEntry newEntry = new ZipEntry(entryName);

                // Optional timestamp if desired
                newEntry.DateTime = fi.LastWriteTime;

                // To permit the zip to be unpacked by built-in extractor in WinXP and Server2003, WinZip 8, Java, and other older code,
                // you need to do one of the following: Specify UseZip64.Off, or set the Size.
                // If the file may be bigger than 4GB, or you do not need WinXP built-in compatibility, you do not need either,
                // but the zip will be in Zip64 format which not all utilities can understand.
                newEntry.Size = fi.Length;

                zipStream.PutNextEntry(newEntry);

                // Zip the file in buffered chunks
                // the "using" will close the stream even if an exception occurs
                var buffer = new byte[4096];
                using (FileStream streamReader = File.OpenRead(dateiPfad))
                {

                    StreamUtils.Copy(streamReader, zipStream, buffer);

                }

                zipStream.CloseEntry();
            }

            zipStream.IsStreamOwner = true; // Makes the Close also Close the underlying stream
            zipStream.Close();
        }

    }
}
