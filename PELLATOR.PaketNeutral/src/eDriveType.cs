/// <summary>
/// Laufwerkstyp, wie ihn GetDriveType (kernel32) liefert: die Werte der Win32-Konstanten DRIVE_*.
/// </summary>
public enum eDriveType
{
    Unknown = 0,     // DRIVE_UNKNOWN
    NoRootDir = 1,   // DRIVE_NO_ROOT_DIR
    Removable = 2,   // DRIVE_REMOVABLE
    Fixed = 3,       // DRIVE_FIXED
    Remote = 4,      // DRIVE_REMOTE
    CdRom = 5,       // DRIVE_CDROM
    RamDisk = 6      // DRIVE_RAMDISK
}
