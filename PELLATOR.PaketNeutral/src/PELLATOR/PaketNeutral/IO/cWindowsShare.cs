using System;
using System.Collections.Generic;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;

namespace PELLATOR.PaketNeutral.IO
{
    /// <summary>
    /// Wraps one Win32_Share management object; instances come only from GetAllShares or
    /// GetNamedShare, and Dispose releases the wrapped object.
    /// </summary>
    public class cWindowsShare : IDisposable
    {
        #region public members

        /// <summary>
        /// Values match the ReturnValue codes of the Win32_Share Create and Delete methods, so they
        /// are cast straight from the result.
        /// </summary>
        public enum MethodStatus : uint
        {
            Success = 0,
            AccessDenied = 2,
            UnknownFailure = 8,
            InvalidName = 9,
            InvalidLevel = 10,
            InvalidParameter = 21,
            DuplicateShare = 22,
            RedirectedPath = 23,
            UnknownDevice = 24,
            NetNameNotFound = 25,
        }

        public enum ShareResourceType : uint
        {
            DiskDrive = 0,
            PrintQueue = 1,
            Device = 2,
            IPC = 3,
            /// <summary>
            /// The admin variants set the high bit, so each is its base type plus 0x80000000.
            /// </summary>
            DiskDriveAdmin = 0x80000000,
            PrintQueueAdmin = 0x80000001,
            DeviceAdmin = 0x80000002,
            IPCAdmin = 0x80000003,
        }

        public class WindowsShareException : Exception
        {
            public WindowsShareException(string message, Exception innerException) : base(message, innerException)
            {
            }
        }

        public class Options
        {
            private string mPath;
            /// <summary>
            /// Default of one concurrent user applies unless AllowMaximum is set.
            /// </summary>
            private uint mMaximumAllowed = 1;

            /// <summary>
            /// Resolves a well-known SID to an account name, so the identity is readable and is
            /// later translated back to a SID for the share ACE.
            /// </summary>
            public Options(string path, WellKnownSidType wellKnownSidType)
            {
                AllowMaximum = false;
                MaximumAllowed = 1;
                Path = path;
                var securityIdentifier = new SecurityIdentifier(wellKnownSidType, null);
                Identity = securityIdentifier.Translate(typeof(NTAccount));
            }

            public Options(string path, string domain, string user)
            {
                AllowMaximum = false;
                MaximumAllowed = 1;
                Path = path;
                Identity = new NTAccount(domain, user);
            }

            public String Name { get; set; }
            public ShareResourceType Type { get; set; }
            public bool AllowMaximum { get; set; }
            public string Description { get; set; }
            public string Password { get; set; }

            public IdentityReference Identity
            {
                get; private set;
            }

            public FileSystemRights Rights { get; set; }

            /// <summary>
            /// Trailing backslashes are stripped, so "D:\Data\\" is stored as "D:\Data"; empty or
            /// null throws at once.
            /// </summary>
            public string Path
            {
                get { return mPath; }
                set
                {
                    if (string.IsNullOrEmpty(value)) { throw new ArgumentNullException("Path", "May not be null or empty!"); }
                    while (value.EndsWith("\\")) { value = value.Remove(value.Length - 1, 1); }
                    mPath = value;
                }
            }

            /// <summary>
            /// With AllowMaximum the getter reports uint.MaxValue and ignores the stored limit, so
            /// the stored value only counts when AllowMaximum is false.
            /// </summary>
            public uint MaximumAllowed
            {
                get { return AllowMaximum ? uint.MaxValue : mMaximumAllowed; }
                set { mMaximumAllowed = value; }
            }
        }

        #endregion

        private ManagementObject mManageObj;
        private bool mDisposed;

        #region constructors
        /// <summary>
        /// Null is rejected here so every instance has a live management object behind its
        /// properties.
        /// </summary>
        private cWindowsShare(ManagementObject manageObj)
        {
            if (manageObj != null)
            {
                mManageObj = manageObj;
                return;
            }
            throw new ArgumentException("may not be null or empty!", "manageObj");
        }
        #endregion

        #region public properties

        /// <summary>
        /// A Boolean value indicating whether there is no limit on the number of shares. If False, the number of shares is governed by the MaximumAllowed property.
        /// </summary>
        public bool AllowMaximum { get { return Convert.ToBoolean(mManageObj["AllowMaximum"]); } }

        /// <summary>
        /// A short text description of an object.
        /// </summary>
        public string Caption { get { return Convert.ToString(mManageObj["Caption"]); } }

        /// <summary>
        /// A short text description of the object.
        /// </summary>
        public string Description { get { return Convert.ToString(mManageObj["Description"]); } }

        /// <summary>
        /// Indicates when the object was installed. Lack of a value does not indicate that the object is not installed.
        /// </summary>
        public DateTime InstallDate { get { return Convert.ToDateTime(mManageObj["InstallDate"]); } }

        /// <summary>
        /// The limit on the number of concurrent users of this resource. A value of -1 indicates no limit
        /// </summary>
        public uint MaximumAllowed { get { return Convert.ToUInt32(mManageObj["MaximumAllowed"]); } }

        /// <summary>
        /// An alias for share name. For example, if a directory of C:\\Windows is shared as Admin, the value of the Name property will be Admin.
        /// </summary>
        public string Name { get { return Convert.ToString(mManageObj["Name"]); } }

        /// <summary>
        /// he local path of the shared resource. When using the Create method, setting this value to an empty string will result in a value of the rootpath of the server. For example, if this value is blank, the shared folder name is Admin, and the machine name is Server, the path would be C:\\Winnt\\, if C is the drive where the OS files reside.
        /// </summary>
        public string Path { get { return Convert.ToString(mManageObj["Path"]); } }

        /// <summary>
        /// A string indicating the current status of the object. Various operational and nonoperational statuses can be defined. Operational statuses are "OK", "Degraded" and "Pred Fail". "Pred Fail" indicates that a element is functioning now, but it might fail in the near future. "Nonoperational" statuses are "Error", "Starting", "Stopping", and "Service". The latter, "Service", could apply during mirror-resilvering of a disk, reload of a user permissions list, or other administrative actions. Not all elements can be described by all these strings.
        /// </summary>
        public string Status { get { return Convert.ToString(mManageObj["Status"]); } }

        /// <summary>
        /// Type of resource that can be shared: DISK, FCM, FCF, FAX, PRINT, IPC, or ADMIN.
        /// </summary>
        public ShareResourceType Type { get { var result = Convert.ToUInt32(mManageObj["Type"]); return (ShareResourceType)result; } }

        #endregion

        #region public methods

        /// <summary>
        /// Returns UnknownFailure without touching anything when the folder does not exist.
        /// </summary>
        public static MethodStatus Create(Options options)
        {
            var result = MethodStatus.UnknownFailure;
            if (Directory.Exists(options.Path))
            {
                // The folder and share rights are applied even when CreateShare returns a failure
                // code such as DuplicateShare, so an existing share with the same name gets its
                // rights replaced.
                result = CreateShare(options);
                SetDirectoryAccessRights(options);
                // Must run after CreateShare, since it looks the share up by name.
                SetShareAccessRights(options);
            }
            return result;
        }


        /// <summary>
        /// Any management exception is wrapped with the share path; a non-zero MethodStatus is
        /// returned rather than thrown.
        /// </summary>
        public MethodStatus Delete()
        {
            object result;
            try { result = mManageObj.InvokeMethod("Delete", new object[] { }); }
            catch (Exception ex)
            {
                var msg = "Fehler beim Entfernen der Windows Freigabe für '" + Path + "':\r\n" + ex.Message;
                throw new WindowsShareException(msg, ex);
            }
            return (MethodStatus)Convert.ToUInt32(result);
        }

        /// <summary>
        /// Each returned instance owns a management object, so callers must dispose the ones they
        /// keep.
        /// </summary>
        public static IList<cWindowsShare> GetAllShares()
        {
            IList<cWindowsShare> result;
            try
            {
                var lResult = new List<cWindowsShare>();
                using (var win32Share = new ManagementClass("Win32_Share"))
                using (var manageObjects = win32Share.GetInstances())
                    foreach (ManagementObject manageObj in manageObjects)
                    {
                        var share = new cWindowsShare(manageObj);
                        lResult.Add(share);
                    }
                result = lResult;
            }
            catch (Exception ex)
            {
                var msg = "Fehler beim Ermitteln aller Windows Freigaben:\r\n" + ex.Message;
                throw new WindowsShareException(msg, ex);
            }
            return result;
        }

        /// <summary>
        /// Returns a specific cWindowsShare-object
        /// </summary>
        /// <param name="name">Name of the share</param>
        /// <returns>A cWindowsShare instance or null if not found.</returns>
        public static cWindowsShare GetNamedShare(string name)
        {
            try
            {
                // Non-matching shares are disposed while scanning; the matching one is handed to
                // the caller, who must dispose it.
                foreach (var windowsShare in GetAllShares())
                    if (windowsShare.Name == name) { return windowsShare; }
                    else { windowsShare.Dispose(); }
                // Returns null when no share name matches; the comparison is case-sensitive.
                return null;
            }
            catch (Exception ex)
            {
                var msg = "Fehler beim Ermitteln der Freigabe '" + name + "':\r\n" + ex.Message;
                throw new WindowsShareException(msg, ex);
            }
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region private methods

        private static MethodStatus CreateShare(Options options)
        {
            ManagementBaseObject methodParams, outParams;
            try
            {
                using (var win32Share = new ManagementClass("Win32_Share"))
                {
                    win32Share["AllowMaximum"] = options.AllowMaximum;
                    methodParams = win32Share.GetMethodParameters("Create");
                    methodParams["Name"] = options.Name;
                    methodParams["Path"] = options.Path;
                    // Type is passed as the enum's uint value, matching the WMI Type parameter.
                    methodParams["Type"] = options.Type;
                    methodParams["Description"] = options.Description;
                    methodParams["Password"] = options.Password;
                    // Passes uint.MaxValue when Options.AllowMaximum is set, which stands for no
                    // limit.
                    methodParams["MaximumAllowed"] = options.MaximumAllowed;
                    outParams = win32Share.InvokeMethod("Create", methodParams, null);
                    return (MethodStatus)Convert.ToUInt32(outParams.GetPropertyValue("ReturnValue"));
                }
            }
            catch (Exception ex)
            {
                var msg = "Fehler beim Erstellen der Windows Freigabe für '" + options.Path + "':\r\n" + ex.Message;
                throw new WindowsShareException(msg, ex);
            }
        }

        private static void SetDirectoryAccessRights(Options options)
        {
            try
            {
                var directoryInfo = new DirectoryInfo(options.Path);
                var directorySecurity = directoryInfo.GetAccessControl();
                // Object and container inheritance carry the rule to all files and subfolders
                // below the shared folder.
                var inheritanceFlags = InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit;
                var fileSystemAccessRule = new FileSystemAccessRule(options.Identity, options.Rights, inheritanceFlags, PropagationFlags.None, AccessControlType.Allow);
                // AddAccessRule merges with the existing folder ACL rather than replacing it.
                directorySecurity.AddAccessRule(fileSystemAccessRule);
                directoryInfo.SetAccessControl(directorySecurity);
            }
            catch (Exception ex)
            {
                var msg = "Fehler beim Setzen der Ordner-Zugriffsrechte für '" + options.Path + "':\r\n" + ex.Message;
                throw new WindowsShareException(msg, ex);
            }
        }

        private static void SetShareAccessRights(Options options)
        {
            try
            {
                // The trustee needs the binary SID, so the account is translated back to a
                // SecurityIdentifier first.
                var securityIdentifier = (SecurityIdentifier)options.Identity.Translate(typeof(SecurityIdentifier));
                byte[] sidArray = new byte[securityIdentifier.BinaryLength];
                securityIdentifier.GetBinaryForm(sidArray, 0);

                // These ManagementClass objects serve as plain property bags that make up the
                // security descriptor passed to SetShareInfo.
                using (ManagementObject trustee = new ManagementClass(new ManagementPath("Win32_Trustee"), null))
                {
                    trustee["Name"] = options.Identity.Value;
                    trustee["SID"] = sidArray;
                    using (ManagementObject ace = new ManagementClass(new ManagementPath("Win32_Ace"), null))
                    {
                        ace["AccessMask"] = options.Rights;
                        ace["AceFlags"] = AceFlags.ObjectInherit | AceFlags.ContainerInherit;
                        ace["AceType"] = AceType.AccessAllowed;
                        ace["Trustee"] = trustee;
                        using (ManagementObject securityDescriptor = new ManagementClass(new ManagementPath("Win32_SecurityDescriptor"), null))
                        {
                            // Marks the DACL as present; without it the DACL set below is not
                            // applied.
                            securityDescriptor["ControlFlags"] = 4; //SE_DACL_PRESENT 
                            // The DACL holds only this one ACE, so the share grants access to this
                            // identity alone.
                            securityDescriptor["DACL"] = new object[] { ace };
                            using (var myWin32Share = new ManagementClass("Win32_Share"))
                            using (var share = new ManagementObject(myWin32Share.Path + ".Name='" + options.Name + "'"))
                                share.InvokeMethod("SetShareInfo", new object[] { options.MaximumAllowed, "", securityDescriptor });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var msg = "Fehler beim Setzen der Freigaberechte für '" + options.Path + "':\r\n" + ex.Message;
                throw new WindowsShareException(msg, ex);
            }
        }

        /// <summary>
        /// Guarded by mDisposed so repeated Dispose calls release the management object only once.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!mDisposed)
            {
                if (disposing)
                {
                    mManageObj.Dispose();
                }
                mDisposed = true;
            }

        }

        #endregion
    }
}
