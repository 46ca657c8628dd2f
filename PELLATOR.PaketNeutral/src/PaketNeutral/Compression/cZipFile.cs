/*
 * Writes data into a new ZIP archive through SharpZipLib's ZipOutputStream. The constructor keeps
 * the target's directory and name but uses a .zip extension, then creates or overwrites that file.
 * It sets the compression level (default Seven) and, when given a non-empty entry name, opens that
 * first entry. Write appends either text, encoded with the supplied Encoding, or raw bytes to the
 * current entry. CreateNewEntry starts the next entry. Dispose closes the zip stream, which owns
 * the file stream and so closes the file too.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace PaketNeutral.Compression
{
    public class cZipFile : IDisposable
    {
        private ZipOutputStream mZipOutputStream;
        private eZipCompressionLevel mCompressionLevel = eZipCompressionLevel.Seven;
        private Encoding mEncoding;

        public cZipFile(string targetZipFile, Encoding encoding) :
            this( targetZipFile, string.Empty, encoding, eZipCompressionLevel.Seven)
        {
        }

        public cZipFile(string targetZipFile, string entryName, Encoding encoding) :
            this(targetZipFile, entryName, encoding, eZipCompressionLevel.Seven)
        {
        }

        public cZipFile(string targetZipFile, string entryName, Encoding encoding, eZipCompressionLevel level)
        {
            mCompressionLevel = level;
            mEncoding = encoding;
            string myPath = this.CreateTargetPath(targetZipFile);
            mZipOutputStream = this.CreateZipStream(myPath, entryName);
        }

        /// <summary>
        /// Writes go into the current entry, so an entry must first be opened by the constructor or
        /// by CreateNewEntry.
        /// </summary>
        public void Write(string data)
        {
            byte[] mySourceBytes = mEncoding.GetBytes(data);
            mZipOutputStream.Write(mySourceBytes, 0, mySourceBytes.Length);
        }

        /// <summary>
        /// Writes the first count bytes of data.
        /// </summary>
        public void Write(byte[] data, int count)
        {
            mZipOutputStream.Write(data, 0, count);
        }

        public void CreateNewEntry(string entryName)
        {
            // PutNextEntry closes the previous entry, if any, before starting this one.
            ZipEntry myEntry = new ZipEntry(entryName);
            myEntry.DateTime = DateTime.Now;
            mZipOutputStream.PutNextEntry(myEntry);
        }

        public void Dispose()
        {
            if (mZipOutputStream != null)
            {
                mZipOutputStream.Dispose();
            }
        }

        private string CreateTargetPath(string targetFile)
        {
            string myTargetDirectory = Path.GetDirectoryName(targetFile);
            string myTargetNameWithoutExetension = Path.GetFileNameWithoutExtension(targetFile);
            // Example: data\report.txt becomes data\report.zip. An existing extension is replaced,
            // not kept.
            return Path.Combine(myTargetDirectory, myTargetNameWithoutExetension + ".zip");
        }

        private ZipOutputStream CreateZipStream(string targetZipPath, string entryName)
        {
            ZipOutputStream myOutputStream = null;
            try
            {
                myOutputStream = new ZipOutputStream(File.Create(targetZipPath));
                // Owning the stream means disposing the zip stream also closes the underlying
                // FileStream.
                myOutputStream.IsStreamOwner = true;
                // The enum's numeric value is passed straight through as the deflate level, from 1
                // to 9.
                myOutputStream.SetLevel((int)this.mCompressionLevel);

                if (!string.IsNullOrEmpty(entryName))
                {
                    ZipEntry myEntry = new ZipEntry(entryName);
                    myEntry.DateTime = DateTime.Now;
                    myOutputStream.PutNextEntry(myEntry);
                }

                return myOutputStream;
            }
            catch (Exception ex)
            {
                // Any failure while creating the file or opening the first entry is rethrown as a
                // ZipException with a German message. The message names the path and carries only
                // the original exception's message.
                string myText = "Fehler beim Packen der Daten für Datei: " + targetZipPath + "\r\n" + ex.Message;
                throw (new ZipException(myText));
            }
        }

        public enum eZipCompressionLevel
        {
            One = 1,
            Two = 2,
            Three = 3,
            Four = 4,
            Five = 5,
            Six = 6,
            Seven = 7,
            Eight = 8,
            Nine = 9
        }
    }
}
