using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Security.Cryptography;
using PELLATOR.PaketNeutral.Filters;

/// <summary>
/// Zusammenfassung für cDir.
/// </summary>
public class cDir {
   #region Variablen

	/// <summary>
	/// Status des letzten Aufrufs; True = ok, False = Fehler
	/// </summary>
	public static Boolean Status = true;

	/// <summary>
	/// Meldung des letzten Fehlers
	/// </summary>
	public static String StatMsg = "";

	/// <summary>
	/// Exception des letzten Fehlers
	/// </summary>
	public static SystemException StatExc = new SystemException("");

	/// <summary>
	/// Liste der letzten Fehlermeldungen
	/// </summary>
	public static ArrayList LastErrors = new ArrayList();

	int mTrallala;

	#endregion
	public cDir() {
	}

   public int Trallala {
      get {
         return this.mTrallala;
      }

      set {
         this.mTrallala = value;
      }
   }



   /// <summary>
	/// Löscht die Liste der letzten Exceptions des Objektes
	/// </summary>
	public static void ClearExceptionList() {
		// Only the history list is emptied. Status, StatMsg and StatExc keep the outcome of the
		// last call.
		LastErrors.Clear();
	}

	/// <summary>
	/// Exists directory based on the path, even if the path is an filesystem entry.
	/// </summary>
	/// <param name="path">Pfad</param>
	/// <returns>vorhanden/nicht vorhanden</returns>
	public static Boolean ExistsDirectory(string path) {
		Boolean ret = false;

		try {
			String newPath = path;

			// Without a trailing separator the last segment is taken as a file name and removed,
			// e.g. "C:\a\b.txt" checks "C:\a\". A path ending in a separator is checked as it
			// stands.
			if (!path.EndsWith(Path.DirectorySeparatorChar.ToString())) {
				String fileName = Path.GetFileName(path);
				newPath = path.Replace(fileName, String.Empty);
			}

			ret = Directory.Exists(newPath);
		} catch (SystemException e) {
			// Success does not reset the status here, so a previous error stays visible.
			SetStatus(e);
		}
		return ret;
	} //ExistsDirectory(string Path)

	/// <summary>
	/// Prüfung, ob das Verzeichnis existiert
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <returns>vorhanden/nicht vorhanden</returns>
	public static Boolean ExistsDir(String Path) {
		Boolean ret = false;
		try {
			ret = Directory.Exists(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //ExistsDir(string Path)

	/// <summary>
	/// Prüfung, ob die Datei existiert
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <returns>vorhanden/nicht vorhanden</returns>
	public static bool ExistsFile(String Path) {
		Boolean ret = false;
		try {
			ret = File.Exists(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		catch (Exception e) {
			SetStatus((SystemException)e);
		}
		return ret;
	} //ExistsFile(string Path)

	/// <summary>
	/// Prüfung, ob die Datei bzw. das Verzeichnis existiert
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <returns>vorhanden/nicht vorhanden</returns>
	public static Boolean ExistsFileSystemEntry(String Path) {
		Boolean ret = false;
		try {
			if (Directory.Exists(Path) || File.Exists(Path)) {
				ret = true;
			}
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //ExistsFileSystemEntry(string Path)

	/// <summary>
	/// Prüfung, ob das Verzeichnis leer ist
	/// </summary>
	/// <param name="directoryPath">Pfad</param>
	/// <returns>leer ja/nein</returns>
	public static Boolean IsEmpty(String directoryPath) {
		// Only files in the folder itself are counted. A folder holding just subfolders reports as
		// empty.
		var fileNames = cDir.GetFiles(directoryPath);
		return fileNames.Length == 0;
	} //IsEmpty

	/// <summary>
	/// Prüft, ob eine Zeichenkette für einen Pfad zulässig ist
	/// </summary>
	/// <param name="Path">Zeichenkette</param>
	/// <returns>zulässig ja/nein</returns>
	public static Boolean IsValidDirectoryName(string Path) {
		ArgumentException Grund = new ArgumentException();
		Boolean ret = IsValidDirectoryName(Path, ref Grund);
		// The overload already set the status. It is left as it is.
		SetStatusNone();
		return ret;
	} //IsValidDirectoryName(string Path)

	/// <summary>
	/// Prüft, ob eine Zeichenkette für einen Pfad zulässig ist; bei Fehler wird der Grund zurückgegeben
	/// </summary>
	/// <param name="Path">Zeichenkette</param>
	/// <param name="ReasonOfInvalidity">Grund der Ungültigkeit</param>
	/// <returns>zulässig ja/nein</returns>
	public static Boolean IsValidDirectoryName(string Path, ref ArgumentException ReasonOfInvalidity) {
		Boolean ret = false;
		try {
			try {
				// The DirectoryInfo constructor rejects invalid characters with ArgumentException.
				// Nothing on disk is checked, so a valid name need not exist.
				DirectoryInfo Dir = new DirectoryInfo(Path);
				// On success the out reason is a fresh, empty ArgumentException, never null.
				ReasonOfInvalidity = new ArgumentException();
				ret = true;
			} catch (ArgumentException e) {
				ReasonOfInvalidity = e;
				ret = false;
			}
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //IsValidDirectoryName(string Path, ref Exception ReasonOfInvalidity)

	/// <summary>
	/// Gets a Collection of FileInfos with all files of all directories and sub-directories of the given dir.
	///
	/// </summary>
	/// <param name="PathTree">Path of the directory tree</param>
	/// <returns>ArrayList with FileInfos about all files of the given directory tree</returns>
	public static ArrayList GetFilesOfTree(string PathTree) {
		ArrayList ret = new ArrayList();
		try {
			DirectoryInfo Dir = new DirectoryInfo(PathTree);
			GetFilesOfTreePr(Dir, "*.*", ref ret);
		} catch (SystemException e) {
			SetStatus(e);
		} //GetFilesOfTree(string PathTree)
		return ret;
	}
	/// <summary>
	/// Gets a Collection of FileInfos with all files of all directories and sub-directories of the given dir.
	///
	/// </summary>
	/// <param name="DirInfo">DirectoryInfo of the Directory, which contents are to search</param>
	/// <returns>ArrayList with FileInfos about all files of the given directory tree</returns>
	public static ArrayList GetFilesOfTree(DirectoryInfo DirInfo) {
		ArrayList ret = new ArrayList();
		try {
			GetFilesOfTreePr(DirInfo, "*.*", ref ret);
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetFilesOfTree(DirectoryInfo DirInfo)


	public static ArrayList GetFilesOfTree(string PathTree, string SearchPattern) {
		ArrayList ret = new ArrayList();
		try {
			DirectoryInfo Dir = new DirectoryInfo(PathTree);
			GetFilesOfTreePr(Dir, SearchPattern, ref ret);
		} catch (SystemException e) {
			SetStatus(e);
		} //GetFilesOfTree(string PathTree, string SearchPattern)
		return ret;
	}
	public static ArrayList GetFilesOfTree(DirectoryInfo DirInfo, string SearchPattern) {
		ArrayList ret = new ArrayList();
		try {
			GetFilesOfTreePr(DirInfo, SearchPattern, ref ret);
		} catch (SystemException e) {
			SetStatus(e);
		} //GetFilesOfTree(DirectoryInfo DirInfo, string SearchPattern)
		return ret;
	} //GetFilesOfTree(DirectoryInfo DirInfo, string SearchPattern)

	public static string GetTempFileName(string DirName) {
		String TempDirFile, TempFntFile;
		String ret = "";
		ArrayList AllTmpFiles = new ArrayList();

		try {
			if (!Directory.Exists(DirName)) {
				Directory.CreateDirectory(DirName);
			}

			do {
				// Path.GetTempFileName creates an empty file in the system temp folder. Only its
				// name is reused in DirName, retried until no file of that name exists there.
				TempDirFile = Path.GetTempFileName();
				AllTmpFiles.Add(TempDirFile);

				TempFntFile = Path.Combine(DirName, Path.GetFileName(TempDirFile));
			} while (File.Exists(TempFntFile));

			// The empty file reserves the name in DirName. The stream is closed at once and only
			// the path is returned.
			FileStream TempTempFnt = File.Create(TempFntFile);
			ret = TempFntFile;
			TempTempFnt.Close();
		} catch (SystemException e) {
			SetStatus(e);
		}

		// The placeholder files in the system temp folder are deleted even when the creation above
		// failed.
		foreach (String TempName in AllTmpFiles) {
			File.Delete(TempName);
		}

		// Empty on failure, with the reason recorded in the status.
		return ret;
	} //GetTempFileName(string DirName)

	/// <summary>
	/// Attribute einer Datei abfragen
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <returns>Attribute</returns>
	public static FileAttributes FileAttributesGet(string Path) {
		// Normal is returned when the attributes cannot be read.
		FileAttributes ret = System.IO.FileAttributes.Normal;
		try {
			ret = File.GetAttributes(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //FileAttributesGet(string Path)

	public static FileAttributes FileAttributesSet(string Path, FileAttributes FileAttributes ) {
		// Returns the attributes as read back after setting them, or Normal on failure.
		FileAttributes ret = System.IO.FileAttributes.Normal;
		try {
			File.SetAttributes(Path,FileAttributes);
			ret = File.GetAttributes(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //FileAttributesSet(string Path, FileAttributes FileAttributes)

	#region Directory

	/// <summary>
	/// Anlegen des Verzeichnis
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns></returns>
	public static DirectoryInfo CreateDirectory(String Path) {
		DirectoryInfo ret = new DirectoryInfo(Path);

		try {
			ret = Directory.CreateDirectory(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //CreateDirectory(string Path)

	/// <summary>
	/// Anlegen des Verzeichnis
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Erfolg</returns>
	public static Boolean CreateDirectoryB(String Path) {
		Boolean ret = false;

		try {
			Directory.CreateDirectory(Path);
			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //CreateDirectoryB(string Path)

	/// <summary>
	/// Anlegen und öffnen einer neuen Datei
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <returns>Stream</returns>
	public static FileStream CreateFile(String Path) {
		FileStream ret = null;
		try {
			ret = File.Create(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //CreateFile(String Path)

	/// <summary>
	/// Anlegen und öffnen einer neuen Datei
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <param name="BufferSize">Buffergröße</param>
	/// <returns>Stream</returns>
	public static FileStream CreateFile(String Path, Int32 BufferSize) {
		FileStream ret = null;
		try {
			ret = File.Create(Path, BufferSize);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //CreateFile(String Path, Int32 BufferSize)

	/// <summary>
	/// Anlegen einer neuen Datei
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <returns>Stream geschlossen</returns>
	public static Boolean CreateFileB(String Path) {
		Boolean ret = false;
		try {
			File.Create(Path);
			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //CreateFileB(String Path)

	/// <summary>
	/// Anlegen einer neuen Datei
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	/// <param name="BufferSize">Buffergröße</param>
	/// <returns>Stream geschlossen</returns>
	public static Boolean CreateFileB(String Path, Int32 BufferSize) {
		Boolean ret = false;
		try {
			File.Create(Path, BufferSize);
			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //CreateFileB(String Path, Int32 BufferSize)

	/// <summary>
	/// Verzeichnis bzw. Datei verschieben
	/// </summary>
	/// <param name="PathFrom">Old path</param>
	/// <param name="PathTo">New path</param>
	/// <returns>Erfolg</returns>
	public static Boolean Move(String PathFrom, String PathTo) {
		return Move(PathFrom, PathTo, false);
	} //Move(String PathFrom, String PathTo)

	public static bool Move(string PathFrom, string PathTo, bool OverwriteExistingFile) {
		Boolean ret = false;
		try {
			if (File.Exists(PathFrom)) {

				// An existing target folder means "move into it" under the source file's name.
				if (Directory.Exists(PathTo)) {
					PathTo = Path.Combine(PathTo, Path.GetFileName(PathFrom));
				}

				// Without the overwrite flag the move happens only when nothing exists at the
				// target.
				if ((!File.Exists(PathTo) && !Directory.Exists(PathTo)) || OverwriteExistingFile) {
					if (File.Exists(PathTo)) {
						FileDelete(PathTo);
					}

					if (Directory.Exists(PathTo)) {
						// DirectoryDelete is not recursive, so only an empty folder at the target
						// can be replaced.
						DirectoryDelete(PathTo);
					}

					File.Move(PathFrom, PathTo);
					ret = true;
				}
			}

			// After a successful file move PathFrom no longer exists, so only a source folder
			// reaches this branch.
			if (Directory.Exists(PathFrom)) {
				// A file at the target stands for its folder, so the tree is merged into that
				// folder.
				if (File.Exists(PathTo)) {
					PathTo = Path.GetDirectoryName(PathTo);
				}

				// A target that does not exist yet allows a single Directory.Move of the whole
				// tree.
				if (!Directory.Exists(PathTo)) {
					Directory.Move(PathFrom, PathTo);
					ret = true;
				} else {
					String Source;
					String Destination;
					Boolean OkToMove = true;
					PathFrom = FullPathWithSeparator(PathFrom);

					ArrayList Files = GetFilesOfTreePr(PathFrom);

					// Every destination is checked first. One conflict cancels the whole merge and
					// leaves ret false.
					if (!OverwriteExistingFile) {
						foreach (FileInfo File in Files) {
							Source = File.FullName;
							Destination = Path.Combine(PathTo, Source.Substring(PathFrom.Length));

							if (System.IO.File.Exists(Destination)) {
								OkToMove = false;
							}

							if (Directory.Exists(Destination)) {
								OkToMove = false;
							}
						}
					}

					if (OkToMove) {
						foreach (FileInfo File in Files) {
							Source = File.FullName;
							Destination = Path.Combine(PathTo, Source.Substring(PathFrom.Length));

							if (OverwriteExistingFile) {
								if (System.IO.File.Exists(Destination)) {
									FileDelete(Destination);
								}

								if (Directory.Exists(Destination)) {
									DirectoryDelete(Destination);
								}
							}

							Directory.CreateDirectory(Path.GetDirectoryName(Destination));
							System.IO.File.Move(Source, Destination);
							// Source folders that have become empty are removed while moving. The
							// root is removed at the end.
							DirectoryInfo Parent = Directory.GetParent(Source);
							if (Parent.GetFiles().Length == 0 && Parent.GetDirectories().Length == 0) {
								DirectoryDelete(Parent.FullName);
							}
						}
						// Not recursive, so this throws if anything is left in the source tree. The loop has
						// already removed the root if its last entry was moved last.
						if (Directory.Exists(PathFrom)) {
							DirectoryDelete(PathFrom);
						}
						ret = true;
					}
				}
			}

			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		} catch (Exception e) {
			SetStatus((SystemException)e);
		}

		return ret;
	}

	/// <summary>
	/// Baum inkl. Verzeichnissen verschieben
	/// </summary>
	/// <param name="PathFrom">Old path</param>
	/// <param name="PathTo">New path</param>
	/// <returns>Erfolg</returns>
	public static Boolean MoveTree(String PathFrom, String PathTo) {
		return MoveTree(PathFrom, PathTo, false, false);
	} //MoveTree(String PathFrom, String PathTo)

	/// <summary>
	/// Verzeichnis inkl. Verzeichnissen verschieben
	/// </summary>
	/// <param name="PathFrom">Old path</param>
	/// <param name="PathTo">New path</param>
	/// <param name="OverwriteEntries">Überschrieben werden soll</param>
	/// <param name="OverwriteComplete">Vollständiges Überschreiben</param>
	/// <returns>Erfolg</returns>
	public static Boolean MoveTree(String PathFrom, String PathTo, Boolean OverwriteEntries, Boolean OverwriteComplete) {
		Boolean ret = false;
		String Source;
		String Destination;
		DirectoryInfo SourceFolder;
		ArrayList files;

		try {
			if (File.Exists(PathFrom)) {
				// As in CopyTree, a file path stands for its folder, so every file beside it is
				// moved too.
				PathFrom = Directory.GetParent(PathFrom).FullName;
			}
			// Made absolute, with a trailing separator, so the relative part can be cut off FileInfo.FullName by length.
			PathFrom = FullPathWithSeparator(PathFrom);
			PathTo = new DirectoryInfo(PathTo).FullName;

			if (OverwriteComplete) {
				OverwriteEntries = true;
			}

			files = GetFilesOfTreePr(PathFrom);

			// Checked in advance so that a conflict returns false before any file has moved.
			if (!OverwriteEntries) {
				foreach (FileInfo file in files) {
					Source = file.FullName;
					Destination = Path.Combine(PathTo, Source.Substring(PathFrom.Length));
					if (File.Exists(Destination)) {
						return false;
					}
				}
			}

			foreach (FileInfo file in files) {
				Source = file.FullName;
				Destination = Path.Combine(PathTo, Source.Substring(PathFrom.Length));
				Directory.CreateDirectory(Path.GetDirectoryName(Destination));
				// File.Move throws if the target exists, so with OverwriteEntries the old one goes first.
				if (OverwriteEntries && File.Exists(Destination)) {
					FileDelete(Destination);
				}
				File.Move(Source, Destination);
				// Each source folder is removed as soon as its last entry has left. Folders that
				// still hold subfolders stay.
				SourceFolder = Directory.GetParent(Source);
				if (SourceFolder.GetFiles().Length == 0 && SourceFolder.GetDirectories().Length == 0) {
					DirectoryDelete(SourceFolder.FullName);
				}
			}
			ret = true;

			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //MoveTree(String PathFrom, String PathTo, Boolean OverwriteEntries, Boolean OverwriteComplete)

	#endregion

	#region File

	/// <summary>
	/// Kopieren einer Datei oder eines Verzeichnisses (inkl. UnterVz.) Bei Existenz wird übergeschrieben
	/// </summary>
	/// <param name="PathFrom">Von</param>
	/// <param name="PathTo">Nach</param>
	public static bool Copy(String PathFrom, String PathTo) {
		return Copy(PathFrom, PathTo, false);
	} //Copy(String PathFrom, String PathTo)

	/// <summary>
	/// Bestimmt den SHA1-Hashwert einer Datei.
	/// </summary>
	/// <param name="DateinameInklPfad">Zu hashende Datei inkl. Pfad</param>
	/// <returns>Hashingstring oder Error-String bei Exceptions</returns>
	public static String DateiSHA1StringHash(String DateinameInklPfad) {
		SHA1CryptoServiceProvider SHA1Hasher = new SHA1CryptoServiceProvider();
		string HashValue = string.Empty;
		string Part = string.Empty;

		Boolean ExFile = ExistsFile(DateinameInklPfad);
		// A missing file gives an empty string, not an exception.
		if (!ExFile) {
			return "";
		}

		FileStream FILE = new FileStream(DateinameInklPfad, FileMode.Open,
			 FileAccess.Read, System.IO.FileShare.Read, 8192);

		// Reads the whole stream. The digest is then available through SHA1Hasher.Hash.
		SHA1Hasher.ComputeHash(FILE);
		FILE.Close();

		// Each byte becomes two lower-case hex digits, e.g. 0x0A gives "0a", so the result is
		// always 40 characters.
		foreach (byte bt in SHA1Hasher.Hash) {
			Part = Convert.ToString(bt, 16);

			if (Part.Length == 1) {
				Part = "0" + Part;
			}
			HashValue += Part;
		}

		return HashValue;
	} //DateiSHA1StringHash(String DateinameInklPfad)


	/// <summary>
	/// Kopieren einer Datei oder eines Verzeichnisses (inkl. UnterVz.)
	/// </summary>
	/// <param name="PathFrom">Von</param>
	/// <param name="PathTo">Nach</param>
	/// <param name="Overwrite">Überschreiben Ja/Nein</param>
	public static Boolean Copy(String PathFrom, String PathTo, Boolean Overwrite) {
		Boolean ret = false;
		// The upper-case comparison makes paths equal regardless of case, so copying a file onto
		// itself returns true without touching the disk. The paths are not normalized, so "C:\a"
		// and "C:\a\" are not treated as equal.
		if (PathFrom.ToUpper() == PathTo.ToUpper()) {
			return true;
		}

		try {

			if (File.Exists(PathFrom)) {

				// Copies when the target is absent, or when it exists and Overwrite is set.
				// Otherwise ret stays false and nothing is written.
				if (!File.Exists(PathTo)
			     || (File.Exists(PathTo) && Overwrite != false)) {

					// The old target is deleted first because File.Copy without the overwrite flag
					// throws if the target exists.
					if (File.Exists(PathTo)) {
						FileDelete(PathTo);
					}

					// Missing parent folders of the target are created, so a copy into a new
					// subtree works in one call.
					String Target = Path.GetDirectoryName(PathTo);
					if (!Directory.Exists(Target)) {
						Directory.CreateDirectory(Target);
					}

					File.Copy(PathFrom, PathTo);
					ret = true;
				}
			}

			// The folder branch is skipped when PathTo names an existing file.
			if (Directory.Exists(PathFrom) && !File.Exists(PathTo)) {
				CopyTree(PathFrom, PathTo, Overwrite,false);
				// CopyTree reports its outcome through the shared Status, which is read here
				// instead of its return value.
				if (!Status) {
					return false;
				}

				ret = true;
			}
			SetStatusOk();

		} catch (SystemException e) {
			SetStatus(e);
		} catch (Exception e) {
			SetStatus((SystemException)e);
		}
		return ret;
	} //Copy(String PathFrom, String PathTo, Boolean Overwrite)

	/// <summary>
	/// Inklusive aller UnterVz. und Dateien kopieren
	/// </summary>
	/// <param name="PathFrom">Von</param>
	/// <param name="PathTo">Nach</param>
	public static Boolean CopyTree(String PathFrom, String PathTo) {
		return CopyTree(PathFrom, PathTo, false, false);
	} //CopyTree(String PathFrom, String PathTo)

	/// <summary>
	/// Inklusive aller UnterVz. und Dateien kopieren
	/// </summary>
	/// <param name="PathFrom">Von</param>
	/// <param name="PathTo">Nach</param>
	/// <param name="OverwriteEntries">Einträge überschreiben</param>
	/// <param name="OverwriteComplete">Vollständiges überschreiben</param>
	/// <returns></returns>
	public static Boolean CopyTree(String PathFrom, String PathTo, Boolean OverwriteEntries, Boolean OverwriteComplete) {
		Boolean ret = false;
		String Source;
		String Destination;

		try {
			// A file path stands for its containing folder, so the whole folder is copied, not
			// just that file.
			if (File.Exists(PathFrom)) {
				PathFrom = Directory.GetParent(PathFrom).FullName;
			}

			// Both paths are made absolute so that Substring(PathFrom.Length) strips exactly the
			// source prefix (with its trailing separator) from FileInfo.FullName.
			PathFrom = FullPathWithSeparator(PathFrom);
			PathTo = new DirectoryInfo(PathTo).FullName;

			// A complete overwrite implies overwriting single entries.
			if (OverwriteComplete) {
				OverwriteEntries = true;
			}


			ArrayList Files = GetFilesOfTreePr(PathFrom);

			// All targets are checked before anything is copied, so a conflict returns false with
			// nothing copied. Status is left unchanged on this path.
			if (!OverwriteEntries) {
				foreach (FileInfo File in Files) {
					Source = File.FullName;
					Destination = Path.Combine(PathTo, Source.Substring(PathFrom.Length));
					if (System.IO.File.Exists(Destination)) {
						return false;
					}
				}
			}

			foreach (FileInfo File in Files) {
				Source = File.FullName;
				Destination = Path.Combine(PathTo, Source.Substring(PathFrom.Length));
				Directory.CreateDirectory(Path.GetDirectoryName(Destination));
				// An existing target is replaced only with OverwriteEntries; otherwise File.Copy throws.
				System.IO.File.Copy(Source, Destination, OverwriteEntries);
			}
			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //CopyTree(String PathFrom, String PathTo, Boolean OverwriteEntries, Boolean OverwriteComplete)

	public static void CopyDirectory(string sourceFolder, string targetFolder, bool copyRecursive, string temporaryExtension) {
		CopyDirectory(sourceFolder, targetFolder, copyRecursive, temporaryExtension, null);
	}

	public static void CopyDirectory(string sourceFolder, string targetFolder, bool copyRecursive, string temporaryExtension,
		cInExcludeFilter<string> filter) {
		targetFolder += temporaryExtension;

		if (!Directory.Exists(targetFolder)) {
			Directory.CreateDirectory(targetFolder);
		}

		List<string> filesInSourceFolder = null;
		if (filter != null) {
			filesInSourceFolder = new List<string>(filter.Filter(new List<string>(Directory.GetFiles(sourceFolder))));
		} else {
			filesInSourceFolder = new List<string>(Directory.GetFiles(sourceFolder));
		}
		foreach (string file in filesInSourceFolder) {
			var fileName = Path.GetFileName(file);
			var targetFileName = Path.Combine(targetFolder, fileName) ;
			File.Copy(file, targetFileName + temporaryExtension, true);
		}

		if (copyRecursive) {
			string[] directories = Directory.GetDirectories(sourceFolder);
			foreach (var directory in directories) {
				string newFolder = directory.Replace(sourceFolder, targetFolder);
				CopyDirectory(directory, newFolder, copyRecursive, temporaryExtension, filter);
			}
		}
	} //CopyDirectory(string sourceFolder, string targetFolder, bool copyRecursive, string temporaryExtension)

	public static void CopyDirectoryContent(string sourceFolder, string targetFolder, bool copyRecursive, string temporaryExtension) {
		var filesInSourceFolder = Directory.GetFiles(sourceFolder);
		foreach (string file in filesInSourceFolder) {
			var fileName = Path.GetFileName(file);
			var targetFileName = Path.Combine(targetFolder, fileName);
			File.Copy(file, targetFileName + temporaryExtension, true);
		}

		var directories = Directory.GetDirectories(sourceFolder);
			foreach (var directory in directories) {
				string newFolder = directory.Replace(sourceFolder, targetFolder);
				CopyDirectory(directory, newFolder, copyRecursive, temporaryExtension, null);
			}
	} //CopyDirectoryContent(string sourceFolder, string targetFolder, bool copyRecursive, string temporaryExtension)

	#endregion

	#region FileHandling
	
	/// <summary>
	/// Anhängen: Dateiinhalt der zweiten wird an die erste angehängt
	/// </summary>
	/// <param name="PathBasisFile">Datei an die angehängt wird</param>
	/// <param name="PathAppendFile">Pfad-Datei die mitkommt</param>
	public static Boolean AppendFile(String PathBasisFile, String PathAppendFile) {
		Boolean ret = false;

		try {
			// FileMode.Append creates the base file if it is missing, even when nothing gets
			// appended.
			FileStream FileStreamBase = new FileStream(PathBasisFile, FileMode.Append);
			BinaryWriter BinWriterBase = new BinaryWriter(FileStreamBase);

			// The return value only says whether the second file existed.
			ret = File.Exists(PathAppendFile);
			if (ret) {
				FileStream FileStreamAppend = new FileStream(PathAppendFile, FileMode.Open, FileAccess.Read);
				BinaryReader BinReaderToAppend = new BinaryReader(FileStreamAppend);

				Int64 FileLength = FileStreamAppend.Length;
				// The whole file is held in memory. The Int32 casts below limit it to
				// Int32.MaxValue bytes.
				Byte[] FileBytes = new byte[FileLength];

				BinReaderToAppend.Read(FileBytes, 0, (Int32)FileLength);
				BinReaderToAppend.Close();

				BinWriterBase.Write(FileBytes, 0, (Int32)FileLength);

				SetStatusOk();

				FileStreamAppend.Close();
			}

			BinWriterBase.Close();
			FileStreamBase.Close();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //AppendFile(String PathBasisFile, String PathAppendFile)

	/// <summary>
	/// Löscht alle Dateien des Pfades ohne UnterVZ.
	/// </summary>
	/// <param name="Path">Pfad inkl. optional Searchpattern</param>
	public static Boolean Delete(String Path) {
		Boolean ret = false;
		try {
			// An existing folder is deleted as a whole tree, subfolders included.
			if (Directory.Exists(Path)) {
				DeleteTree(Path);
			} else {
				// A non-folder path is read as folder plus pattern, e.g. "C:\t\*.tmp" deletes the
				// matching files in "C:\t" only.
				String[] Files = GetFilesByPatternPr(Path, true);
				foreach (String File in Files) {
					FileDelete(File);
				}
			}

			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		} catch (Exception e) {
			SetStatus((SystemException)e);
		}

		return ret;
	} //Delete(String Path)

	/// <summary>
	/// Löscht alle Dateien des Verzeichnis, die dem Muster entsprechen,	ohne UnterVZ.
	/// </summary>
	/// <param name="Path">Pfad ohne Searchpattern</param>
	/// <param name="SearchPattern">Suchmuster</param>
	public static Boolean Delete(String Path, String SearchPattern) {
		Boolean ret = false;
		try {
			// A missing folder is not an error. It returns true with nothing deleted.
			if (Directory.Exists(Path)) {
				String[] Files = GetFilesByPatternPr(Path, SearchPattern, true);
				foreach (String File in Files) {
					FileDelete(File);
				}
			}

			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //Delete(String Path, String SearchPattern)

	/// <summary>
	/// Löschen des Pfades inkl. UnterVZ.
	/// </summary>
	/// <param name="Path">Path</param>
	/// <param name="contentOnly">Löschen der Unterschichtigen Dateien,Ordner und dessen Dateien</param>
	/// <param name="clearReadOnly">Oldschool: Ausblenden Read only Attribute</param>
	public static Boolean DeleteTree(String Path, Boolean contentOnly, Boolean clearReadOnly) {
		Boolean ret = true;
		// contentOnly empties the folder but keeps the folder itself.
		if (contentOnly) {
			try {
				string[] files = Directory.GetFiles(Path);

				foreach (String file in files) {
					FileDelete(file, clearReadOnly);
				}

				var dirs = Directory.GetDirectories(Path);
				foreach (String dir in dirs) {
					DeleteTree(dir, clearReadOnly);
				}
			} catch {
				// Any failure returns false without touching the shared status.
				ret = false;
			}
		} else {
			ret = DeleteTree(Path, clearReadOnly);
		}

		return ret;
	} //DeleteTree(String Path, Boolean contentOnly)

	/// <summary>
	/// Löschen des Pfades inkl. UnterVZ.
	/// </summary>
	/// <param name="Path">Path</param>
	public static Boolean DeleteTree(String Path) {
		return DeleteTree(Path, false);
	} //DeleteTree(String Path)

	/// <summary>
	/// Löschen des Pfades inkl. UnterVZ.
	/// </summary>
	/// <param name="Path">Path</param>
	/// <param name="clearReadOnly">Oldschool: Ausblenden Read only Attribute</param>
	public static Boolean DeleteTree(String Path, Boolean clearReadOnly) {
		Boolean ret = false;
		try {
			String Source;

			// Files are deleted first so that the folders are empty when they are removed without
			// recursion.
			ArrayList Files = GetFilesOfTreePr(Path);
			foreach (FileInfo File in Files) {
				Source = File.FullName;
				FileDelete(Source, clearReadOnly);
			}

			String[] Dirs = GetDirectories(Path, true);
			foreach (String Dir in Dirs) {
				DeleteTree(Dir, clearReadOnly);
			}

			int wait;
			for (wait = 100; (Directory.GetFiles(Path).Length > 0 ||
				  Directory.GetDirectories(Path).Length > 0) && wait > 0; wait--) {
				// Warten bis das Löschen abgeschlossen ist;
			}

			// The folder is removed only when it is really empty. Otherwise ret is still true.
			if (Directory.GetFiles(Path).Length == 0 && Directory.GetDirectories(Path).Length == 0) {
				DirectoryDelete(Path);
			}

			ret = true;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //DeleteTree(String Path, Boolean clearReadOnly)

	#endregion

	#region Items

	/// <summary>
	/// Gibt alle Dateien und Verzeichnisse des angegebenen Verzeichnisses ohne vollen Pfad zurück. Bei falscher Angabe wird dessen obere Verzeichnis genommen ohne Filter
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Relative Pfade ohne Directory</returns>
	public static String[] GetFileSystemEntries(String Path) {
		return GetFileSystemEntries(Path, false);
	} //GetFileSystemEntries(String Path)

	/// <summary>
	/// Gibt alle Dateien und Verzeichnisse des angegebenen Verzeichnisses zurück. Bei falscher Angabe wird dessen obere Verzeichnis genommen ohne Filter
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <param name="RückgabeMitDir">Rückgabe inkl. Directory und vollständigem Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetFileSystemEntries(String Path, Boolean RückgabeMitDir) {
		String[] ret = new String[0];
		try {
			String NewPath = Path;
			String SearchPattern = "*.*";
			// A path that is not a folder is split into parent and pattern, e.g. "C:\a\*.txt"
			// lists "C:\a" with "*.txt".
			if (!Directory.Exists(Path)) {
				NewPath = Directory.GetParent(Path).FullName;
				SearchPattern = System.IO.Path.GetFileName(Path);
			}

			ret = GetFileSystemEntries(NewPath, SearchPattern, RückgabeMitDir);

			// The overload called above already set the status.
			SetStatusNone();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetFileSystemEntries(String Path, Boolean RückgabeMitDir)

	/// <summary>
	/// Gibt alle Dateien und Verzeichnisse des angegebenen Verzeichnisses zurück.
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <param name="RückgabeMitDir">Rückgabe inkl. Directory und vollständigem Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetFileSystemEntries(String Path, String SearchPattern, Boolean RückgabeMitDir) {
		String[] ret = new String[0];
		try {
			// A file path stands for its folder.
			if (File.Exists(Path)) {
				Path = Directory.GetParent(Path).FullName;
			}

			if (Directory.Exists(Path)) {
				ret = Directory.GetFileSystemEntries(Path, SearchPattern);
			}

			// Strips the folder, leaving bare names, e.g. "C:\a\x.txt" becomes "x.txt".
			if (!RückgabeMitDir) {
				for (Int32 i = 0; i < ret.Length; i++) {
					ret[i] = System.IO.Path.GetFileName(ret[i]);
				}
			}
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetFileSystemEntries(String Path, String SearchPattern)

	/// <summary>
	/// Gibt alle Verzeichnisse des angegebenen Verzeichnisses ohne vollen Pfad zurück. Bei falscher Angabe wird dessen obere Verzeichnis genommen ohne Filter
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetDirectories(String Path) {
		return GetDirectories(Path, false);
	} //GetDirectories(String Path)
	
	/// <summary>
	/// Überprüft, ob ein Verzeichnis als Unterverzeichnis im Grundverzeichnis besteht
	/// </summary>
	/// <param name="baseDirectory">Vorgesetztes Grundverzeichnis</param>
	/// <param name="searchedDirectory">Gesuchtes Unterverzeichnis</param>
	/// <returns></returns>
	public static bool ContainsDirectory(string baseDirectory, string searchedDirectory) {
		Boolean ret = false;

		if (Directory.Exists(baseDirectory)) {

			// An absolute path below the base is reduced to the part after the base before it is
			// combined again.
			if (searchedDirectory.Contains(baseDirectory)) {
				searchedDirectory = searchedDirectory.Replace(baseDirectory, String.Empty);
				searchedDirectory = searchedDirectory.Replace(Path.DirectorySeparatorChar.ToString(), String.Empty);
			}

			String combinedDir = Path.Combine(baseDirectory, searchedDirectory);

			if (Directory.Exists(combinedDir)) {
				ret = true;
			}
		}

		return ret;
	}//ContainsDirectory

	/// <summary>
	/// Gibt alle Verzeichnisse des angegebenen Verzeichnisses zurück. Bei falscher Angabe wird dessen oberes Verzeichnis genommen ohne Filter
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <param name="RückgabeMitDir">Rückgabe inkl. Directory und vollständigem Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetDirectories(String Path, Boolean RückgabeMitDir) {
		String[] ret = new String[0];
		try {
			String NewPath = Path;
			String SearchPattern = "*.*";
			// Same parent-and-pattern split as in GetFileSystemEntries.
			if (!Directory.Exists(Path)) {
				NewPath = Directory.GetParent(Path).FullName;
				SearchPattern = System.IO.Path.GetFileName(Path);
			}

			ret = GetDirectories(NewPath, SearchPattern, RückgabeMitDir);

			SetStatusNone();

		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetDirectories(String Path, Boolean RückgabeMitDir)

	/// <summary>
	/// Gibt alle Verzeichnisse des angegebenen Verzeichnisses zurück.
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <param name="RückgabeMitDir">Rückgabe inkl. Directory und vollständigem Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetDirectories(String Path, String SearchPattern, Boolean RückgabeMitDir) {
		String[] ret = new String[0];
		try {
			if (File.Exists(Path)) {
				Path = Directory.GetParent(Path).FullName;
			}

			if (Directory.Exists(Path)) {
				ret = Directory.GetDirectories(Path, SearchPattern);
			}

			if (!RückgabeMitDir) {
				for (Int32 i = 0; i < ret.Length; i++) {
					ret[i] = System.IO.Path.GetFileName(ret[i]);
				}
			}
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetDirectories(String Path, String SearchPattern)

	/// <summary>
	/// Gibt alle Dateien des angegebenen Verzeichnisses ohne vollen Pfad zurück. Bei falscher Angabe wird dessen obere Verzeichnis genommen ohne Filter
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetFiles(String Path) {
		return GetFiles(Path, false);
	} //GetFiles(String Path)

	/// <summary>
	/// Gibt alle Dateien des angegebenen Verzeichnisses zurück. Bei falscher Angabe wird dessen obere Verzeichnis genommen ohne Filter
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <param name="RückgabeMitDir">Rückgabe inkl. Directory und vollständigem Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetFiles(String Path, Boolean RückgabeMitDir) {
		String[] ret = new String[0];
		try {
			String NewPath = Path;
			String SearchPattern = "*.*";
			// Same parent-and-pattern split. "C:\a\*.log" lists the .log files in "C:\a".
			if (!Directory.Exists(Path)) {
				NewPath = Directory.GetParent(Path).FullName;
				SearchPattern = System.IO.Path.GetFileName(Path);
			}

			ret = GetFiles(NewPath, SearchPattern, RückgabeMitDir);

			SetStatusNone();

		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetFiles(String Path, Boolean RückgabeMitDir)

	/// <summary>
	/// Gibt alle Dateien des angegebenen Verzeichnisses zurück.
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <param name="RückgabeMitDir">Rückgabe inkl. Directory und vollständigem Pfad</param>
	/// <returns>Dateien bzw. Unterverzeichnisse</returns>
	public static String[] GetFiles(String Path, String SearchPattern, Boolean RückgabeMitDir) {
		String[] ret = new String[0];
		try {
			if (File.Exists(Path)) {
				Path = Directory.GetParent(Path).FullName;
			}

			if (Directory.Exists(Path)) {
				ret = Directory.GetFiles(Path, SearchPattern);
			}

			if (!RückgabeMitDir) {
				for (Int32 i = 0; i < ret.Length; i++) {
					ret[i] = System.IO.Path.GetFileName(ret[i]);
				}
			}
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetFiles(String Path, String SearchPattern)

	#endregion

	#region FileOperation

	/// <summary>
	/// Überprüft ob eine Datei geöffnet ist.
	/// </summary>
	/// <param name="fileName">Dateiname mit vollständigem Pfad.</param>
	/// <returns>True wenn die angegebene Datei geöffnet ist.</returns>
	public static Boolean IsFileOpen(String fileName) {
		Boolean ret = false;
		try {
			// File.OpenWrite creates the file if it is absent. Any failure, including a missing
			// folder or no access, is reported as open.
			using (File.OpenWrite(fileName)) {
			}
		} catch {
			ret = true;
		}
		return ret;
	} //IsFileOpen(string fileName)
	
	#endregion

	#region DirectoryOperation

	/// <summary>
	/// Diese Methode gibt das letzte Verzeichnis eines Verzeichnispfades zurück
	/// </summary>
	/// <param name="directoryPath">vollständiger Verzeichnispfad</param>
	/// <returns>Letztes Unterverzeichnis bzw. Root</returns>
	public static string GetTopLevelDirectory(string directoryPath) {

		string ret = GetTopLevelDirectoryName(directoryPath);

		// Adds the root back, e.g. "C:\a\b" gives "C:\a". For UNC it gives the root returned by
		// Path.GetPathRoot, e.g. "\\srv\share".
		if (!string.IsNullOrEmpty(directoryPath) && !string.IsNullOrEmpty(ret) && Path.IsPathRooted(directoryPath)) {
			var uri = new Uri(directoryPath, System.UriKind.RelativeOrAbsolute);
			if (uri.IsAbsoluteUri) {
				if (!uri.IsUnc) {
					// In diesem Fall ist der Pfad relativ zu einem lokalen Laufwerk.
					ret = Path.Combine(Path.GetPathRoot(directoryPath), ret);
				} else {
					// In diesem Fall ist es der Root des UNC-Pfades.
					ret = Path.GetPathRoot(directoryPath);
				}
			}
		}

		return ret;

	} //GetTopLevelDirectory

	/// <summary>
	/// Diese Methode gibt das letzte Verzeichnis eines Verzeichnispfades zurück
	/// </summary>
	/// <param name="directoryPath">vollständiger Verzeichnispfad</param>
	/// <returns>Letztes Unterverzeichnis bzw. Root</returns>
	public static string GetTopLevelDirectoryName(string directoryPath) {
		string ret = string.Empty;

		if (!string.IsNullOrEmpty(directoryPath)) {

			int pos;
			if (Path.IsPathRooted(directoryPath)) {
				// Finde die Position des Laufwerkskennzeichens (üblicherweise der Doppelpunkt ":")
				pos = directoryPath.IndexOf(Path.VolumeSeparatorChar);

				if (directoryPath.Length >= pos + 1) {
					ret = directoryPath.Substring(pos + 1);
				}
			}

			// Ggf. führende Verzeichnistrennzeichen entfernen
			string[] directoryParts = ret.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);

			var uri = new Uri(directoryPath, System.UriKind.RelativeOrAbsolute);
			// For UNC, e.g. "\\srv\share\x", the parts are srv, share and x, and "share" is
			// returned.
			if (uri.IsAbsoluteUri && uri.IsUnc) {
				// Wenn es sich um einen UNC-Pfad handelt, ist das erste Element des
				// Arrays bereits der Servername, das zweite der erste Teil des
				// Verzeichnispfades.
				// Daher ist der zweite (Index: 1) String interessant.
				if (directoryParts != null && directoryParts.Length > 1) {
					ret = directoryParts[1];
				} else {
					ret = string.Empty;
				}

			} else {
				// Regulärer Pfad. Das erste Element im Array ist der erste Teil des Verzeichnispfades.
				if (directoryParts != null && directoryParts.Length > 0) {
					ret = directoryParts[0];
				} else {
					ret = string.Empty;
				}
			}
		}

		return ret;
	} //GetTopLevelDirectoryName

	/// <summary>
	/// Verzeichnis-Hauptebene eines Laufwerks
	/// </summary>
	/// <param name="Path">Path</param>
	/// <returns>Hauptebene</returns>
	public static String GetDirectoryRoot(String Path) {
		String ret = "";

		try {
			ret = Directory.GetDirectoryRoot(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetDirectoryRoot(String Path)

	/// <summary>
	/// Gibt den Verzeichnisnamen (Letzten Ordner) des Pfades zurück
	/// </summary>
	/// <param name="path">Pfad</param>
	/// <returns>Ordnername</returns>
	public static String GetDirectoryName(String path) {
		// Only the last segment is returned. The path need not exist.
		return new DirectoryInfo(path).Name;
	}

	/// <summary>
	/// Gibt alle vorhandenen Laufwerke des Systems zurück
	/// </summary>
	/// <returns>Alle vorhandenen Laufwerke</returns>
	public static String[] GetLogicalDrives() {
		String[] ret = new String[0];

		try {
			ret = Environment.GetLogicalDrives();
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetLogicalDrives()

	/// <summary>
	/// Gibt die Verzeichnis-Hierarchie zurück
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>DevInfo des Verzeichnis darüber</returns>
	public static DirectoryInfo GetParent(String Path) {
		DirectoryInfo ret = new DirectoryInfo(Path);

		try {
			// Returns null for a root path such as "C:\".
			ret = Directory.GetParent(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetParent(String Path)

	public static string GetParentPath(string directoryPath) {
		string ret = directoryPath;
		if (!string.IsNullOrEmpty(directoryPath)) {
			// Trailing separators are removed so that the last segment is the folder name.
			while (directoryPath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
				directoryPath = directoryPath.Remove(directoryPath.Length - 1);
			}

			string dir = GetDirectoryName(directoryPath);
			// Removing the name keeps the separator before it, e.g. "C:\a\b\" gives "C:\a\".
			ret = directoryPath.Replace(dir, String.Empty);
		}

		return ret;
	}

	/// <summary>
	/// Verzeichnis darüber bzw. Vater nehmen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Vatername</returns>
	public static String GetParentAbsName(String Path) {
		String ret = "";

		try {
			ret = Directory.GetParent(Path).FullName;
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}

		return ret;
	} //GetParentAbsName(String Path)

	/// <summary>
	/// Aktuelles Verzeichnis
	/// </summary>
	/// <returns>DirInfo</returns>
	public static DirectoryInfo GetCurrentDirectoryInfo() {
		DirectoryInfo ret = new DirectoryInfo(".");
		try {
			String CurDir = System.IO.Directory.GetCurrentDirectory();
			ret = new DirectoryInfo(CurDir);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetCurrentDirectoryInfo()

	/// <summary>
	/// Aktuelles Verzeichnis
	/// </summary>
	/// <returns>Pfadname</returns>
	public static String GetCurrentDirectoryName() {
		String ret = "";
		try {
			ret = System.IO.Directory.GetCurrentDirectory();
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetCurrentDirectoryName()

	/// <summary>
	/// Aktuelles Verzeichnis setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetCurrentDirectory(String Path) {
		try {
			System.IO.Directory.SetCurrentDirectory(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		// Compared case-insensitively against the actual current folder, so the result is valid
		// even when the set failed.
		return (System.IO.Directory.GetCurrentDirectory().ToUpper() == Path.ToUpper());
	} //SetCurrentDirectory(String Path)

	/// <summary>
	/// Erstellungsdatum des Verzeichnis zurück
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Erstellungsdatum</returns>
	public static DateTime GetCreationTime(String Path) {
		// When reading fails, DateTime.MinValue is returned and the error is recorded.
		DateTime ret = new DateTime();
		try {
			ret = System.IO.Directory.GetCreationTime(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetCreationTime(String Path)

	/// <summary>
	/// Erstellungsdatum des Verzeichnis setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetCreationTime(String Path, DateTime CreationTime) {
		try {
			System.IO.Directory.SetCreationTime(Path, CreationTime);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		// Compared through ToString, which is culture-dependent and drops fractions of a second,
		// so values within the same second count as equal.
		return (System.IO.Directory.GetCreationTime(Path).ToString() == CreationTime.ToString());
	} //SetCreationTime(String Path, DateTime CreationTime)

	/// <summary>
	/// Erstellungsdatum des Verzeichnis (UTC) ermitteln
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>UTC-Zeit</returns>
	public static DateTime GetCreationTimeUtc(String Path) {
		DateTime ret = new DateTime();
		try {
			ret = System.IO.Directory.GetCreationTimeUtc(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetCreationTimeUtc(String Path)

	/// <summary>
	/// Erstellungsdatum des Verzeichnis (UTC) setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetCreationTimeUtc(String Path, DateTime CreationTimeUtc) {
		try {
			System.IO.Directory.SetCreationTimeUtc(Path, CreationTimeUtc);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		// Same second-level comparison as in SetCreationTime.
		return (System.IO.Directory.GetCreationTimeUtc(Path).ToString() == CreationTimeUtc.ToString());
	} //SetCreationTimeUtc(String Path, DateTime CreationTimeUtc)

	/// <summary>
	/// Zeit zurück an der das Verzeichnis zuletzt angesprochen wurde
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Zuletzt</returns>
	public static DateTime GetLastAccessTime(String Path) {
		DateTime ret = new DateTime();
		try {
			ret = System.IO.Directory.GetLastAccessTime(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetLastAccessTime(String Path)

	/// <summary>
	/// Zeit an der das Verzeichnis zuletzt angesprochen wurde setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetLastAccessTime(String Path, DateTime LastAccessTime) {
		try {
			System.IO.Directory.SetLastAccessTime(Path, LastAccessTime);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		// Same second-level comparison. File systems may also store access times more coarsely.
		return (System.IO.Directory.GetLastAccessTime(Path).ToString() == LastAccessTime.ToString());
	} //SetLastAccessTime(String Path, DateTime LastAccessTime)

	/// <summary>
	/// Datum des letzten Zugriffs auf das Verzeichnis (UTC)
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Datum</returns>
	public static DateTime GetLastAccessTimeUtc(String Path) {
		DateTime ret = new DateTime();
		try {
			ret = System.IO.Directory.GetLastAccessTimeUtc(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetLastAccessTimeUtc(String Path)

	/// <summary>
	/// Datum des letzten Zugriffs auf das Verzeichnis (UTC) setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetLastAccessTimeUtc(String Path, DateTime LastAccessTimeUtc) {
		try {
			System.IO.Directory.SetLastAccessTimeUtc(Path, LastAccessTimeUtc);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return (System.IO.Directory.GetLastAccessTimeUtc(Path).ToString() == LastAccessTimeUtc.ToString());
	} //SetLastAccessTimeUtc(String Path, DateTime LastAccessTimeUtc)

	/// <summary>
	/// Datum der letzten Veränderung des Verzeichnis
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Datum</returns>
	public static DateTime GetLastWriteTime(String Path) {
		DateTime ret = new DateTime();
		try {
			ret = System.IO.Directory.GetLastWriteTime(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetLastWriteTime(String Path)

	/// <summary>
	/// Datum der letzten Veränderung des Verzeichnis setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetLastWriteTime(String Path, DateTime LastWriteTime) {
		try {
			System.IO.Directory.SetLastWriteTime(Path, LastWriteTime);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		// Same second-level comparison as in SetCreationTime.
		return (System.IO.Directory.GetLastWriteTime(Path).ToString() == LastWriteTime.ToString());
	} //SetLastWriteTime(String Path, DateTime LastWriteTime)

	/// <summary>
	/// Datum der letzten Veränderung des Verzeichnis (UTC)
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Datum</returns>
	public static DateTime GetLastWriteTimeUtc(String Path) {
		DateTime ret = new DateTime();
		try {
			ret = System.IO.Directory.GetLastWriteTimeUtc(Path);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetLastWriteTimeUtc(String Path)

	/// <summary>
	/// Datum der letzten Veränderung des Verzeichnis (UTC) setzen
	/// </summary>
	/// <param name="Path">Pfad</param>
	/// <returns>Ok</returns>
	public static Boolean SetLastWriteTimeUtc(String Path, DateTime LastWriteTimeUtc) {
		try {
			System.IO.Directory.SetLastWriteTimeUtc(Path, LastWriteTimeUtc);
			SetStatusOk();
		} catch (SystemException e) {
			SetStatus(e);
		}
		// Same second-level comparison as in SetCreationTime.
		return (System.IO.Directory.GetLastWriteTimeUtc(Path).ToString() == LastWriteTimeUtc.ToString());
	} //SetLastWriteTimeUtc(String Path, DateTime LastWriteTimeUtc)

	#endregion

	#region Drives

	/// <summary>
	/// Liefert eine Liste aller Laufwerke eines bestimmten Typs zurück (Alle DriveLetters)
	/// </summary>
	/// <param name="DriveType">Laufwerkstyp</param>
	/// <returns>ArrayList der Laufwerkbuchstaben</returns>
	public static ArrayList GetDrivesByType(eDriveType DriveType) {
		// Wraps the single type in an array so that one implementation handles both overloads.
		eDriveType[] eDT = { DriveType };
		SystemException Excep = new SystemException();
		ArrayList ret = GetDrivesByType(eDT, ref Excep);
		SetStatusNone();
		return ret;
	} //GetDrivesByType(eDriveType DriveType)

	/// <summary>
	/// Liefert eine Liste aller Laufwerke eines bestimmten Typs zurück (Alle DriveLetters)
	/// </summary>
	/// <param name="DriveType">Laufwerkstyp</param>
	/// <param name="Exc">Ausgabe des Fehlergrundes</param>
	/// <returns>ArrayList der Laufwerkbuchstaben</returns>
	public static ArrayList GetDrivesByType(eDriveType DriveType, ref SystemException Exc) {
		eDriveType[] eDT = { DriveType };
		ArrayList ret = GetDrivesByType(eDT, ref Exc);
		SetStatusNone();
		return ret;
	} //GetDrivesByType(eDriveType DriveType, SystemException Exc)

	/// <summary>
	/// Liefert eine Liste aller Laufwerke eines bestimmten Typs zurück (Alle DriveLetters)
	/// </summary>
	/// <param name="LaufwerksTypen">Feld von Laufwerkstypen</param>
	/// <returns>ArrayList der Drive-Letters</returns>
	public static ArrayList GetDrivesByType(eDriveType[] LaufwerksTypen) {
		SystemException Excep = new SystemException();
		ArrayList ret = GetDrivesByType(LaufwerksTypen, ref Excep);
		SetStatusNone();
		return ret;
	} //GetDrivesByType(eDriveType[] LaufwerksTypen)

	/// <summary>
	/// Liefert eine Liste aller Laufwerke eines bestimmten Typs zurück (Alle DriveLetters)
	/// </summary>
	/// <param name="LaufwerksTypen">Feld von Laufwerkstypen</param>
	/// <param name="Exc">Ausgabe des Fehlergrundes</param>
	/// <returns>ArrayList der Drive-Letters</returns>
	public static ArrayList GetDrivesByType(eDriveType[] LaufwerksTypen, ref SystemException Exc) {
		ArrayList ret = new ArrayList();
		try {
			eDriveType TypeOfDrive;

			String[] Drives = Environment.GetLogicalDrives();
			foreach (String DriveLetter in Drives) {
				// The same Exc is passed for every drive, so it holds whatever the last lookup
				// left in it.
				TypeOfDrive = cApi.CallGetDriveTypeA(DriveLetter, ref Exc);
				foreach (eDriveType DriveType in LaufwerksTypen) {
					// A drive is added at most once even if its type appears several times in the
					// list.
					if (TypeOfDrive == DriveType) {
						ret.Add(DriveLetter);
						break;
					}
				}
			}

			if (Exc.Message == "") {
				SetStatusOk();
			} else {
				SetStatus(Exc);
			}
		} catch (SystemException e) {
			SetStatus(e);
		}
		return ret;
	} //GetDrivesByType(eDriveType[] LaufwerksTypen, Exception Exc)

	/// <summary>
	/// Returns true if the given drive is ejectable
	/// </summary>
	/// <param name="DriveLetter">"C:" "X:" or such like</param>
	/// <returns>true/false</returns>
	public static Boolean IsEjectable(String DriveLetter) {
		SystemException Exce = new SystemException();
		Boolean ret = IsEjectable(DriveLetter, ref Exce);
		SetStatusNone();
		// The reason of a failed lookup is checked here because the overload's return value alone
		// does not show the failure.
		if (Exce.Message != "") {
			return false;
		}

		return ret;
	} //IsEjectable(String DriveLetter)

	/// <summary>
	/// Liefert true, wenn das angegebene Laufwerk austauschbar ist
	/// </summary>
	/// <param name="DriveLetter">"C:" "X:" or such like</param>
	/// <param name="Exc">Grund für eine falsche Angabe</param>
	/// <returns>true/false</returns>
	public static Boolean IsEjectable(String DriveLetter, ref SystemException Exc) {
		eDriveType DriveType = cApi.CallGetDriveTypeA(DriveLetter, ref Exc);

		if (Exc.Message != "") {
			SetStatus(Exc);
			return false;
		}

		SetStatusOk();
		// Only Removable and CdRom count as ejectable. Every other drive type gives false.
		switch (DriveType) {
			case eDriveType.Removable:
			case eDriveType.CdRom:
				return true;
		}

		return false;
	} //IsEjectable(String DriveLetter, ref SystemException Exc)

	/// <summary>
	/// Liefert Rootstring ("F:/") für eine Drive-Letter ("F") zurück
	/// </summary>
	/// <param name="DriveLetter">"C:" "X:" or such like</param>
	/// <returns>Root-String</returns>
	public static String GetRootStrByDriveLetter(String DriveLetter) {
		SetStatusNone();
		// An empty letter gives an empty result. Substring below would throw on it.
		if (DriveLetter == "") {
			return "";
		}

		// Only the first character is used, upper-cased, e.g. "f" or "f:\temp" gives "F:\".
		String ret = DriveLetter.Substring(0, 1).ToUpper() + ":\\";

		return ret;
	} // GetRootStrByDriveLetter(String DriveLetter)

	/// <summary>
	/// Liefert den Volume-Descriptor ("\\.\f:") für eine Drive-Letter ("f") zurück
	/// </summary>
	/// <param name="DriveLetter">"C:" "X:" or such like</param>
	/// <returns>Volume-String</returns>
	public static String GetVolumeStrByDriveLetter(String DriveLetter) {
		SetStatusNone();
		if (DriveLetter == "") {
			return "";
		}

		// Only the first character is used, e.g. "f" gives "\\.\F:", the device path of the
		// volume.
		String ret = "\\\\.\\" + DriveLetter.Substring(0, 1).ToUpper() + ":";

		return ret;
	} // GetVolumeStrByDriveLetter(String DriveLetter)

	/// <summary>
	/// Ermittelt den verfügbaren Speicherplatz eines Laufwerkes in Gigabyte
	/// </summary>
	/// <param name="Pfad">Pfad im Laufwerk</param>
	/// <returns>GB bzw -1 bei Fehler</returns>
	public static Int32 GetDiskFreeSpaceGB(String Pfad) {
		SystemException GrundFehler = new SystemException();
		Int32 ret = GetDiskFreeSpaceGB(Pfad, ref GrundFehler);
		SetStatusNone();
		return ret;
	} //GetDiskFreeSpaceGB(String Pfad)

	/// <summary>
	/// Ermittelt den verfügbaren Speicherplatz eines Laufwerkes in Gigabyte
	/// </summary>
	/// <param name="Pfad">Pfad im Laufwerk</param>
	/// <param name="Exc">Fehlerangabe</param>
	/// <returns>GB bzw -1 bei Fehler</returns>
	public static Int32 GetDiskFreeSpaceGB(String Pfad, ref SystemException Exc) {
		Int64 bytes = GetDiskFreeSpaceByte(Pfad, ref Exc);
		SetStatusNone();
		// A negative byte count marks a failed lookup and becomes -1.
		if (bytes < 0) {
			return -1;
		}

		// Integer division truncates toward zero, e.g. 5,500,000,000 free bytes / 1,073,741,824 =
		// 5 GB. A negative byte count was already mapped to -1 above.
		Int32 ret = Convert.ToInt32(bytes / (1024 * 1024 * 1024));

		return ret;
	} //GetDiskFreeSpaceGB(String Pfad, ref SystemException Exc)

	/// <summary>
	/// Ermittelt den verfügbaren Speicherplatz eines Laufwerkes in Megabyte
	/// </summary>
	/// <param name="Pfad">Pfad im Laufwerk</param>
	/// <returns></returns>
	public static Int32 GetDiskFreeSpaceMB(String Pfad) {
		SystemException GrundFehler = new SystemException();
		Int32 ret = GetDiskFreeSpaceMB(Pfad, ref GrundFehler);
		SetStatusNone();
		return ret;
	} //GetDiskFreeSpaceMB(String Pfad)

	/// <summary>
	/// Ermittelt den freien Speicherplatz eines Laufwerkes in Megabyte
	/// </summary>
	/// <param name="Pfad">Pfad im Laufwerk</param>
	/// <param name="Exc">grund für Fehler</param>
	/// <returns>Freier Platz in MB bzw -1 bei Fehler</returns>
	public static Int32 GetDiskFreeSpaceMB(String Pfad, ref SystemException Exc) {
		Int64 bytes = GetDiskFreeSpaceByte(Pfad, ref Exc);
		SetStatusNone();
		if (bytes < 0) {
			return -1;
		}

		// Integer division truncates, e.g. 5,500,000,000 / 1,048,576 = 5245 MB. Convert.ToInt32
		// throws OverflowException if the quotient exceeds Int32.MaxValue MB.
		Int32 ret = Convert.ToInt32(bytes / (1024 * 1024));

		return ret;
	} //GetDiskFreeSpaceMB(String Pfad, ref SystemException Exc)

	/// <summary>
	/// Ermittelt den verfügbaren Speicherplatz eines Laufwerkes in Bytes
	/// </summary>
	/// <param name="Path">Path auf dem Laufwerk</param>
	/// <returns>freier Platz pn laufwerk</returns>
	public static Int64 GetDiskFreeSpaceByte(String Path) {
		SystemException Grund = new SystemException();
		Int64 ret = GetDiskFreeSpaceByte(Path, ref Grund);
		SetStatusNone();
		return ret;
	} //GetDiskFreeSpaceByte(String Path)

	/// <summary>
	/// Ermittelt den verfügbaren Speicherplatz eines Laufwerkes in Bytes
	/// </summary>
	/// <param name="Path">Path auf dem Laufwerk</param>
	/// <param name="Exc">Grund für Fehler</param>
	/// <returns>Freibleibender Platz</returns>
	public static Int64 GetDiskFreeSpaceByte(String Path, ref SystemException Exc) {
		Int64 FreeBytesAvailable = 0;
		Int64 TotalNumberOfBytes = 0;
		Int64 TotalNumberOfFreeBytes = 0;
		// Only the root of the path is passed on, so any folder or file on the drive gives the
		// same answer.
		Boolean ret = cApi.CallGetDiskFreeSpaceEx(System.IO.Path.GetPathRoot(Path), ref FreeBytesAvailable, ref TotalNumberOfBytes,
	     ref TotalNumberOfFreeBytes, ref Exc);

		if (ret) {
			SetStatusOk();
			// Returns the total free bytes of the volume, not FreeBytesAvailable, which can be
			// smaller when the caller has a quota.
			return TotalNumberOfFreeBytes;
		} else {
			SetStatus(Exc);
			return -1;
		}
	} //GetDiskFreeSpaceByte(String Path, ref SystemException Exc)

	#endregion

	#region Metoden für statische Variabeln

	/// <summary>
	/// Statusinfo setzen, wenn der letzte Aufruf ok war
	/// </summary>
	static void SetStatusOk() {
		// Resets the shared status after a successful call. LastErrors keeps the failures recorded
		// earlier.
		Status = true;
		StatMsg = "";
		StatExc = new SystemException("");
	} //SetStatusOk()

	/// <summary>
	/// Statusinfo setzen und letzten Fehler an die letzte Fehlerliste anhängen
	/// </summary>
	/// <param name="Exc">Letzte Exception</param>
	static void SetStatus(SystemException Exc) {
		// Records a failure in the shared static state. Later calls overwrite Status, StatMsg and
		// StatExc, so read them right after the call you care about. LastErrors only grows until
		// ClearExceptionList is called.
		Status = false;
		StatMsg = Exc.Message;
		StatExc = Exc;
		LastErrors.Add(Exc);
	} //SetStatus(Exception Exc)

	/// <summary>
	/// Statusinfo unverändert lassen
	/// </summary>
	static void SetStatusNone() {
	} //SetStatusNone()

	#endregion

	#region privat

	/// <summary>
	/// Alle Files des Directory-Baums als DirectoryInfos
	/// </summary>
	/// <param name="PathTree">Pfad des Baumes</param>
	/// <returns>Alle Files des Directory-Baums als DirectoryInfos</returns>
	static ArrayList GetFilesOfTreePr(String PathTree) {
		DirectoryInfo Dirs = new DirectoryInfo(PathTree);
		ArrayList Files = GetFilesOfTreePr(Dirs, "*.*");

		return Files;
	} //GetFilesOfTreePr(String PathTree)

	/// <summary>
	/// Alle Files des Directory-Baums als DirectoryInfos
	/// </summary>
	/// <param name="PathTree">Pfad des Baumes</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <returns>Alle Files des Directory-Baums als DirectoryInfos</returns>
	static ArrayList GetFilesOfTreePr(String PathTree, String SearchPattern) {
		DirectoryInfo Dirs = new DirectoryInfo(PathTree);
		ArrayList Files = GetFilesOfTreePr(Dirs, SearchPattern);
		return Files;
	} //GetFilesOfTreePr(String PathTree, String SearchPattern)

	/// <summary>
	/// Alle Files des Directory-Baums als DirectoryInfos
	/// </summary>
	/// <param name="DirInfo">Pfad des Baumes als DirectoryInfo</param>
	/// <returns>Alle Files des Directory-Baums als DirectoryInfos</returns>
	static ArrayList GetFilesOfTreePr(DirectoryInfo DirInfo) {
		ArrayList ret = GetFilesOfTreePr(DirInfo, "*.*");

		return ret;
	} //GetFilesOfTreePr(DirectoryInfo DirInfo)

	/// <summary>
	/// Alle Files des Directory-Baums als DirectoryInfos
	/// </summary>
	/// <param name="DirInfo">Pfad des Baumes als DirectoryInfo</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <returns>Alle Files des Directory-Baums als DirectoryInfos</returns>
	static ArrayList GetFilesOfTreePr(DirectoryInfo DirInfo, String SearchPattern) {
		// Exceptions from the search are not caught here. The public callers record them through
		// their own catch blocks.
		ArrayList ret = new ArrayList();
		GetFilesOfTreePr(DirInfo, SearchPattern, ref ret);
		return ret;
	} //GetFilesOfTreePr(DirectoryInfo DirInfo, String SearchPattern)

	/// <summary>
	/// Alle Files des Directory-Baums in die gegebene Collection als DirectoryInfos
	/// </summary>
	/// <param name="DirInfo">Pfad des Baumes als DirectoryInfo</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <param name="Liste">Liste der gefundenen Dateien</param>
	static void GetFilesOfTreePr(DirectoryInfo DirInfo, String SearchPattern, ref ArrayList Liste) {
		// Subfolders are searched before the folder's own files, so deeper files come first in the
		// list. The pattern filters files only; every subfolder is entered whatever the pattern.
		foreach (DirectoryInfo T in DirInfo.GetDirectories()) {
			GetFilesOfTreePr(T, SearchPattern, ref Liste);
		}
		foreach (FileInfo F in DirInfo.GetFiles(SearchPattern)) {
			Liste.Add(F);
		}
	} //GetFilesOfTreePr(DirectoryInfo DirInfo, String SearchPattern, ref ArrayList Liste)

	/// <summary>
	/// Alle Pfade inkl. Dateienamen
	/// </summary>
	/// <param name="PathWithPattern">Path inkl. gewünschtes Pattern</param>
	/// <param name="ReturnAbsPaths">true liefert die vollständigen Pfade mit Namen zurück, ansonsten wird nur der Name geliefert</param>
	/// <returns>Pfade inkl. Dateienamen</returns>
	static String[] GetFilesByPatternPr(String PathWithPattern, Boolean ReturnAbsPaths) {
		// Splits "folder\pattern" into the parent folder and the pattern, e.g. "C:\t\*.tmp" gives
		// "C:\t" and "*.tmp".
		String Path = Directory.GetParent(PathWithPattern).FullName;
		String Pattern = System.IO.Path.GetFileName(PathWithPattern);
		String[] ret = GetFilesByPatternPr(Path, Pattern, ReturnAbsPaths);

		return ret;
	} //GetFilesByPatternPr(String Path, String Pattern, Boolean ReturnAbsPaths)

	/// <summary>
	/// Alle Pfade inkl. Dateienamen
	/// </summary>
	/// <param name="Path">Pfad ohne Pattern</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <param name="ReturnAbsPaths">true liefert die vollständigen Pfade mit Namen zurück, ansonsten wird nur der Name geliefert</param>
	/// <returns>Pfade inkl. Dateienamen</returns>
	static String[] GetFilesByPatternPr(String Path, String SearchPattern, Boolean ReturnAbsPaths) {
		String[] ret = Directory.GetFiles(Path, SearchPattern);
		if (!ReturnAbsPaths) {
			for (Int32 i = 0; i < ret.Length; i++) { ret[i] = System.IO.Path.GetFileName(ret[i]); }
		}
		return ret;
	} //GetFilesByPatternPr(String Path, String SearchPattern, Boolean ReturnAbsPaths)

	/// <summary>
	/// Alle Pfade inkl. Dateienamen
	/// </summary>
	/// <param name="PathWithPattern">Path inkl. gewünschtes Pattern</param>
	/// <returns>Pfade inkl. Dateienamen</returns>
	static FileInfo[] GetFilesByPatternPr(String PathWithPattern) {
		String Path = Directory.GetParent(PathWithPattern).FullName;
		String Pattern = System.IO.Path.GetFileName(PathWithPattern);
		FileInfo[] ret = GetFilesByPatternPr(Path, Pattern);

		return ret;
	} //GetFilesByPatternPr(String Path, String Pattern)

	/// <summary>
	/// Alle Pfade inkl. Dateienamen
	/// </summary>
	/// <param name="Path">Pfad ohne Pattern</param>
	/// <param name="SearchPattern">Suchmuster</param>
	/// <returns>Pfade inkl. Dateienamen</returns>
	static FileInfo[] GetFilesByPatternPr(String Path, String SearchPattern) {
		String[] Files = Directory.GetFiles(Path, SearchPattern);
		FileInfo[] ret = new FileInfo[Files.Length];

		for (Int32 i = 0; i < Files.Length; i++) {
			FileInfo File = new FileInfo(Files[i]);
			ret[i] = File;
		}

		return ret;
	} //GetFilesByPatternPr(String Path, String SearchPattern)

	/// <summary>
	/// Absoluter Pfad des Verzeichnisses mit genau einem Trennzeichen am Ende, so dass Substring(Länge) den relativen Teil
	/// eines Dateipfads darunter liefert.
	/// </summary>
	static String FullPathWithSeparator(String PathDir) {
		return new DirectoryInfo(PathDir).FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
	} //FullPathWithSeparator(String PathDir)

	/// <summary>
	/// Löschen des Verzeichnis
	/// </summary>
	/// <param name="Path">Pfad</param>
	static void DirectoryDelete(String Path) {
		// Not recursive. Throws IOException if the folder still holds entries.
		Directory.Delete(Path, false);
	} //DirectoryDelete(String Path)

	/// <summary>
	/// Löscht das als leer ausgewiesene Verzeichnis
	/// </summary>
	/// <param name="Path"></param>
	static void DirectoryDeleteIfEmpty(String Path) {
		// A missing or non-empty folder is left alone without an error.
		if (!Directory.Exists(Path)) {
			return;
		}

		DirectoryInfo DirInfo = new DirectoryInfo(Path);
		if (DirInfo.GetFiles().Length != 0 || DirInfo.GetDirectories().Length != 0) {
			return;
		}
		Directory.Delete(DirInfo.FullName);
	} //DirectoryDeleteIfEmpty(String Path)

	/// <summary>
	/// Datei löschen
	/// </summary>
	/// <param name="Path">Pfad inkl. Dateiname</param>
	static void FileDelete(String Path) {
		FileDelete(Path, false);
	} //FileDelete(String Path)

	/// <summary>
	/// Datei löschen
	/// </summary>
	/// <param name="filePath">Pfad inkl. Dateiname</param>
	/// <param name="clearReadOnly">Oldschool: Ausblenden Read only Attribute</param>
	static void FileDelete(string filePath, Boolean clearReadOnly) {
		if (clearReadOnly) {
			// File.Delete refuses read-only files, so the flag is cleared first. All other
			// attributes are reset to Normal along with it.
			if ((File.GetAttributes(filePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
				File.SetAttributes(filePath, FileAttributes.Normal);
			}
		}

		File.Delete(filePath);
	} //FileDelete(String Path, Boolean clearReadOnly)

	#endregion
} //cDir
