/*
 * Packs files, folders and streams into ZIP archives with SharpZipLib, and unpacks them again.
 * Library and I/O errors are mostly rethrown as ZipException with a German message. Multi-file
 * zipping first sums the sizes of all sources, then writes each file through cZipFile in
 * buffer-sized chunks. After each chunk it raises ZippingProgress with a running byte count.
 * Because that running count lives in fields, one zip operation should run at a time on an
 * instance. Extraction streams every entry to disk after checking that its resolved path stays
 * inside the target folder.
 */
using PELLATOR.PaketNeutral.Filters;
using ICSharpCode.SharpZipLib.Zip;
using PaketNeutral;
using PaketNeutral.Compression;
using PaketNeutral.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public class cZipper : IZipper
{
    /// <summary>
    /// 1 MiB (1048576 bytes), used as the default chunk size for Write.
    /// </summary>
    private const int MEGABYTE = 0x100000;
    private int compressionLevel;
    private bool isStreamOwner;
    private int mBufferSize;
    /// <summary>
    /// Total bytes expected for the current Zip call; used as the base for the progress percentage.
    /// </summary>
    private long mTotalZipSize;
    /// <summary>
    /// Running count of bytes handed to cZipFile so far; reset by SetZipProgressState and increased
    /// by CalculateZippedBytes.
    /// </summary>
    private long mTotalZippedBytes;
    public event EventHandler<cZipProgressEventArg> ZippingProgress;

    public cZipper()
    {
        compressionLevel = 1;
        isStreamOwner = true;
        mBufferSize = MEGABYTE;
    }

    /// <summary>
    /// Files take precedence over directories: isFile is true only when File.Exists succeeds. A
    /// path that is neither returns false.
    /// </summary>
    private bool Exists(string path, out bool isFile)
    {
        bool exists = false;
        isFile = false;
        if (File.Exists(path))
        {
            exists = true;
            isFile = true;
        }
        else if (Directory.Exists(path))
        {
            exists = true;
        }
        return exists;
    }

    private IList<string> Filter(IList<string> sources, IFilter<string> filter)
    {
        if (filter != null)
        {
            return filter.Filter(sources);
        }
        return sources;
    }

    /// <summary>
    /// Only the bare file name is tested, not the folder part of the path; a null filter includes
    /// every file.
    /// </summary>
    private bool Include(FileInfo file, cInExcludeFilter<string> filter)
    {
        bool include = true;
        if ((filter != null) && !filter.IsInFilter(file.Name))
        {
            include = false;
        }
        return include;
    }

    /// <summary>
    /// Expects rootDirectory as a full path without a trailing separator, which the caller ensures
    /// with TrimEnd. Example: root "C:\data\src" and file "C:\data\src\sub\a.txt" remove 12
    /// characters, leaving "sub\a.txt". That relative part is joined under whatever
    /// cDir.GetDirectoryName returns for the root.
    /// </summary>
    private string BuildDirectorySubEntry(string rootDirectory, FileInfo subFile)
    {
        string rootName = cDir.GetDirectoryName(rootDirectory);
        string relativePath = subFile.FullName.Remove(0, rootDirectory.Length + 1);
        return Path.Combine(rootName, relativePath);
    }

    private void Write(cZipFile zipFile, string sourceFile, string entryName)
    {
        using (FileStream stream = File.OpenRead(sourceFile))
        {
            zipFile.CreateNewEntry(entryName);
            int len = 0;
            byte[] buffer = new byte[mBufferSize];
            do
            {
                len = stream.Read(buffer, 0, buffer.Length);
                zipFile.Write(buffer, len);
                // The progress event fires for every chunk, including the final zero-length read.
                // ZippedBytes is therefore cumulative across all files of the current Zip call.
                RaiseProgressEvent(new FileInfo(sourceFile).Name, mTotalZipSize, CalculateZippedBytes(len));
            }
            while (len > 0);
        }
    }

    public byte[] UnzipData(Stream inputStream)
    {
        // The buffer is as large as the compressed input, and Length and Seek require a seekable
        // stream.
        byte[] buffer = new byte[inputStream.Length];
        inputStream.Seek(0L, SeekOrigin.Begin);
        try
        {
            using (ZipInputStream zipStream = new ZipInputStream(inputStream))
            {
                using (MemoryStream outputStream = new MemoryStream())
                {
                    zipStream.IsStreamOwner = isStreamOwner;
                    // Only the first entry is read; further entries in the archive are ignored.
                    zipStream.GetNextEntry();
                    int bytesRead = 0;
                    do
                    {
                        bytesRead = zipStream.Read(buffer, 0, buffer.Length);
                        outputStream.Write(buffer, 0, bytesRead);
                    }
                    while (bytesRead > 0);
                    return outputStream.ToArray();
                }
            }
        }
        catch (Exception exception)
        {
            // Only the message text is kept; the original exception is not attached.
            throw new ZipException("Fehler beim Entpacken der Daten:\r\n" + exception.Message);
        }
    }

    public void UnzipData(Stream inputStream, string absDateiZielPfad)
    {
        try
        {
            byte[] buffer = UnzipData(inputStream);
            File.WriteAllBytes(absDateiZielPfad, buffer);
        }
        catch (Exception exception)
        {
            throw new ZipException("Die entpackte Datei konnte nicht geschrieben werden.\r\n" + exception.Message);
        }
    }

    public MemoryStream ZipData(Stream inputStream, string entryName)
    {
        byte[] buffer = new byte[inputStream.Length];
        try
        {
            // Not disposed here; the caller receives it and owns it.
            MemoryStream baseOutputStream = new MemoryStream();
            using (ZipOutputStream zipStream = new ZipOutputStream(baseOutputStream))
            {
                ZipEntry entry;
                // The returned stream stays open for the caller.
                zipStream.IsStreamOwner = false;
                zipStream.SetLevel(compressionLevel);
                zipStream.PutNextEntry(entry = new ZipEntry(entryName) { DateTime = DateTime.Now });
                int len = 0;
                do
                {
                    len = inputStream.Read(buffer, 0, buffer.Length);
                    zipStream.Write(buffer, 0, len);
                }
                while (len > 0);
                // The using block disposes zipStream after the return value is taken, which
                // completes the archive data in baseOutputStream before the caller sees it.
                return baseOutputStream;
            }
        }
        catch (Exception exception)
        {
            throw new ZipException("Fehler beim Packen der Daten:\r\n" + exception.Message);
        }
    }

    public void ZipData(Stream inputStream, string absZielPfad, string entryName)
    {
        string directoryName = Path.GetDirectoryName(absZielPfad);
        string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(absZielPfad);
        // Example: "C:\out\report.txt" becomes "C:\out\report.zip"; any existing file there is
        // overwritten by File.Create.
        string targetZipFile = Path.Combine(directoryName, fileNameWithoutExtension + ".zip");
        byte[] buffer = new byte[inputStream.Length];
        try
        {
            using (FileStream targetStream = File.Create(targetZipFile))
            using (ZipOutputStream zipStream = new ZipOutputStream(targetStream))
            {
                ZipEntry entry;
                zipStream.IsStreamOwner = isStreamOwner;
                zipStream.SetLevel(compressionLevel);
                zipStream.PutNextEntry(entry = new ZipEntry(entryName) { DateTime = DateTime.Now });
                int len = 0;
                do
                {
                    // Reading starts at the stream's current position; no Seek is done, unlike in
                    // UnzipData.
                    len = inputStream.Read(buffer, 0, buffer.Length);
                    zipStream.Write(buffer, 0, len);
                }
                while (len > 0);
            }
        }
        catch (Exception exception)
        {
            string message = "Fehler beim Packen der Daten für Datei: " + fileNameWithoutExtension + "\r\n" + exception.Message;
            throw new ZipException(message);
        }
    }

    public void ZipData(string absQuellPfad, string absZielPfad)
    {
        try
        {
            using (FileStream sourceStream = File.OpenRead(absQuellPfad))
            {
                // The entry inside the archive is named after the source file, for example
                // "report.txt".
                ZipData(sourceStream, absZielPfad, Path.GetFileName(absQuellPfad));
            }
        }
        catch (Exception exception)
        {
            throw new ZipException(("Die Datei " + Path.GetFileName(absQuellPfad) + "konnte nicht gepackt werden.\r\n") + exception.Message);
        }
    }

    public cZipFile CreateZipFile(string targetZipFile, string entryName, Encoding encoding)
    {
        return new cZipFile(targetZipFile, entryName, encoding);
    }

    public void Zip(string targetZipFile, string source, Encoding encoding)
    {
        Zip(targetZipFile, new List<string> { source }, encoding, null);
    }

    public void Zip(string targetZipFile, IList<string> sources, Encoding encoding, cInExcludeFilter<string> fileFilter)
    {
        // The total is computed from the sources before filtering and before the per-file Include
        // checks. Sources that do not exist add nothing to it.
        SetZipProgressState(CalculateTotalFileSize(sources), 0L);
        using (cZipFile zipFile = CreateZipFile(targetZipFile, encoding))
        {
            sources = Filter(sources, fileFilter);
            foreach (string source in sources)
            {
                bool isFile;
                if (Exists(source, out isFile))
                {
                    if (isFile)
                    {
                        Write(zipFile, source, Path.GetFileName(source));
                    }
                    else
                    {
                        foreach (FileInfo fileInfo in GetFiles(source))
                        {
                            if (Include(fileInfo, fileFilter))
                            {
                                // The full path is trimmed of trailing separators so
                                // BuildDirectorySubEntry removes exactly the root plus one
                                // separator.
                                var dir = BuildDirectorySubEntry(Path.GetFullPath(source).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), fileInfo);
                                Write(zipFile, fileInfo.FullName, dir);
                            }
                        }
                    }
                }
                else
                {
                    // Entries already written stay in the archive; the using block still disposes
                    // zipFile while the exception propagates.
                    throw new ZipException("'" + source + "' konnte nicht gepackt werden, da der Pfad nicht existiert.");
                }
            }
        }
    }

    private long CalculateTotalFileSize(IList<string> sources)
    {
        long totalSize = 0L;
        bool isFile;
        foreach (string source in sources)
        {
            if (Exists(source, out isFile))
            {
                if (isFile)
                {
                    totalSize += new FileInfo(source).Length;
                }
                else
                {
                    foreach (string filePath in cDir.GetFiles(source, true))
                    {
                        totalSize += new FileInfo(filePath).Length;
                    }
                }
            }
        }
        return totalSize;
    }

    private long CalculateZippedBytes(int zippedBytes)
    {
        // Adds the chunk length to the running total and returns the new total, so the progress
        // event receives a cumulative value.
        return (mTotalZippedBytes += zippedBytes);
    }

    public void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile)
    {
        using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipPathAndFile)))
        {
            // An empty or null password leaves the stream's Password untouched.
            if ((password != null) && (password != string.Empty))
            {
                zipStream.Password = password;
            }
            ZipEntry entry;
            while ((entry = zipStream.GetNextEntry()) != null)
            {
                string path = outputFolder;
                string fileName = Path.GetFileName(entry.Name);
                if (path != "")
                {
                    Directory.CreateDirectory(path);
                }
                // Directory entries, whose file-name part is empty, are skipped. So is every entry
                // whose name contains ".ini" anywhere, compared case-sensitively.
                if (!((fileName == string.Empty) || (entry.Name.IndexOf(".ini") >= 0)))
                {
                    int bytesRead;
                    var filepath = path + "\\" + entry.Name;
                    // Removes a space that directly follows a backslash, for example "out\ a.txt"
                    // becomes "out\a.txt".
                    filepath = filepath.Replace("\\ ", "\\");
                    if (!IsInsideFolder(path, filepath))
                    {
                        // Rejects entries such as "..\x.txt" that would resolve outside
                        // outputFolder; nothing has been written for that entry yet.
                        throw new ZipException("Der Eintrag '" + entry.Name + "' liegt außerhalb des Zielordners.");
                    }
                    string directory = Path.GetDirectoryName(filepath);
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                    using (FileStream fileStream = File.Create(filepath))
                    {
                        // Entry data is copied in 2048-byte chunks.
                        int count = 0x800;
                        byte[] buffer = new byte[count];
                        while ((bytesRead = zipStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, bytesRead);
                        }
                    }
                }
            }
        }
        // Reached only when extraction ran without an exception, so a failed extraction keeps the
        // archive.
        if (deleteZipFile && File.Exists(zipPathAndFile))
        {
            File.Delete(zipPathAndFile);
        }
    }

    public bool IsFileInZipArchive(string zipPathAndFile, string FileToFind, string password)
    {
        using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipPathAndFile)))
        {
            if ((password != null) && (password != string.Empty))
            {
                zipStream.Password = password;
            }
            ZipEntry entry;
            while ((entry = zipStream.GetNextEntry()) != null)
            {
                // Compares the full entry name, including any folder part, case-insensitively via
                // ToLower, and returns on the first match.
                if (entry.Name.ToLower() == FileToFind.ToLower())
                {
                    return true;
                }
            }
            return false;
        }
    }

    private static bool IsInsideFolder(string folder, string filePath)
    {
        // The appended separator stops a folder "C:\out" from matching a sibling such as
        // "C:\outside\x.txt". The comparison ignores case.
        string folderFull = Path.GetFullPath(folder + "\\");
        string fileFull = Path.GetFullPath(filePath);
        return fileFull.StartsWith(folderFull, StringComparison.OrdinalIgnoreCase);
    }

    private cZipFile CreateZipFile(string targetZipFile, Encoding encoding)
    {
        return new cZipFile(targetZipFile, encoding);
    }

    /// <summary>
    /// Walks the tree iteratively with an explicit stack, so deep trees cause no recursion. The
    /// returned stack yields files in reverse discovery order, which sets the order of entries in
    /// the archive.
    /// </summary>
    private Stack<FileInfo> GetFiles(string directoryPath)
    {
        Stack<DirectoryInfo> directories = new Stack<DirectoryInfo>();
        Stack<FileInfo> files = new Stack<FileInfo>();
        DirectoryInfo rootDirectory = new DirectoryInfo(Path.GetFullPath(directoryPath));
        directories.Push(rootDirectory);
        while (directories.Count > 0)
        {
            DirectoryInfo current = directories.Pop();
            foreach (FileInfo file in current.GetFiles())
            {
                files.Push(file);
            }
            foreach (DirectoryInfo subDirectory in current.GetDirectories())
            {
                directories.Push(subDirectory);
            }
        }
        return files;
    }

    private void RaiseProgressEvent(string fileName, long totalZipSize, long zippedBytes)
    {
        if (ZippingProgress != null)
        {
            decimal zipProgressPercentage = 0M;
            if (totalZipSize > 0L)
            {
                // Percentage = zipped / (total / 100); for example, 524288 of 2097152 bytes gives
                // 25. A zero total leaves it at 0 and avoids a division by zero.
                zipProgressPercentage = Convert.ToDecimal((decimal)(((decimal)zippedBytes) / (((decimal)totalZipSize) / 100M)));
            }
            ZippingProgress(this, new cZipProgressEventArg(fileName, totalZipSize, zippedBytes, zipProgressPercentage));
        }
    }

    private void SetZipProgressState(long totalZipSize, long zippedBytes)
    {
        mTotalZipSize = totalZipSize;
        mTotalZippedBytes = zippedBytes;
    }

    public int CompressionLevel
    {
        get
        {
            return compressionLevel;
        }
        set
        {
            // Only levels 1 to 9 are accepted; 0 and anything above 9 throw. The default from the
            // constructor is 1.
            if ((value > 0) && (value < 10))
            {
                compressionLevel = value;
            }
            else
            {
                throw new ZipException("Der Wert des Kompressionslevels ist ungültig. Der Kompressionslevel ist nur von 1-9 definiert.");
            }
        }
    }

    public bool IsStreamOwner
    {
        get
        {
            return isStreamOwner;
        }
        set
        {
            isStreamOwner = value;
        }
    }

    /// <summary>
    /// Plain snapshot of one progress step, created anew for every chunk written.
    /// </summary>
    public class cZipProgressEventArg : EventArgs
    {
        public string FileName;
        public long TotalZipSize;
        public long ZippedBytes;
        public decimal ZipProgressPercentage;

        public cZipProgressEventArg(string fileName, long totalZipSize, long zippedBytes, decimal zipProgressPercentage)
        {
            FileName = fileName;
            TotalZipSize = totalZipSize;
            ZippedBytes = zippedBytes;
            ZipProgressPercentage = zipProgressPercentage;
        }
    }
}
