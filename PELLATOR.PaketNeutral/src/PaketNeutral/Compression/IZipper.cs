using System.Collections.Generic;
using System.Text;
using PELLATOR.PaketNeutral.Filters;

namespace PaketNeutral.Compression
{
    /// <summary>
    /// Packen und Entpacken von Dateien und Verzeichnissen (umgesetzt von cZipper).
    /// </summary>
    public interface IZipper
    {
        void Zip(string targetZipFile, IList<string> sources, Encoding encoding, cInExcludeFilter<string> fileFilter);
        void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile);
        bool IsFileInZipArchive(string zipPathAndFile, string FileToFind, string password);
    }
}
