/*
 * Works out which file-system rights a Windows identity effectively holds on one path. The
 * constructor reads the path's access rules once and fills two sets of flags, one for deny rules
 * and one for allow rules, from rules that name the identity's own user SID and then rules that
 * name any of its groups. Each Can method combines the matching pair of flags, and ToString lists
 * every right whose Can method returns true. Flags only ever change from false to true, so the
 * result is a snapshot taken at construction and later ACL changes are not seen.
 */
using System;
using System.Text;

/// <summary>
/// Each instance is bound to one path and one identity, both fixed at construction; all flag
/// evaluation happens inside the constructor, so the public accessors never touch the file system.
/// </summary>
public class cFileSystemUserRights
{

    // Folder rights
    //  AppendData 
    //  ChangePermissions 
    //  CreateDirectories 
    //  CreateFiles 
    //  Delete 
    //  DeleteSubdirectoriesAndFiles 
    //  ExecuteFile 
    //  FullControl 
    //  ListDirectory 
    //  Modify 
    //  Read 
    //  ReadAndExecute 
    //  ReadAttributes 
    //  ReadData 
    //  ReadExtendedAttributes 
    //  ReadPermissions 
    //  Synchronize 
    //  TakeOwnership 
    //  Traverse 
    //  Write 
    //  WriteAttributes 
    //  WriteData 
    //  WriteExtendedAttributes




    // vars
    private string mPath; private System.Security.Principal.WindowsIdentity mIdentity;
    /// <summary>
    /// Deny flags, one per right; a flag becomes true as soon as any deny rule for the user or one
    /// of its groups covers that right, and nothing resets it.
    /// </summary>
    private bool mDenyAppendData = false; private bool mDenyChangePermissions = false; private bool mDenyCreateDirectories = false; private bool mDenyCreateFiles = false; private bool mDenyDelete = false; private bool mDenyDeleteSubdirectoriesAndFiles = false; private bool mDenyExecuteFile = false; private bool mDenyFullControl = false; private bool mDenyListDirectory = false; private bool mDenyModify = false; private bool mDenyRead = false; private bool mDenyReadAndExecute = false; private bool mDenyReadAttributes = false; private bool mDenyReadData = false; private bool mDenyReadExtendedAttributes = false; private bool mDenyReadPermissions = false; private bool mDenySynchronize = false; private bool mDenyTakeOwnership = false; private bool mDenyTraverse = false; private bool mDenyWrite = false; private bool mDenyWriteAttributes = false; private bool mDenyWriteData = false; private bool mDenyWriteExtendedAttributes = false;
    /// <summary>
    /// Allow flags, one per right, set the same way from allow rules; a right is reported only when
    /// its allow flag is true and its deny flag is false.
    /// </summary>
    private bool mAllowAppendData = false; private bool mAllowChangePermissions = false; private bool mAllowCreateDirectories = false; private bool mAllowCreateFiles = false; private bool mAllowDelete = false; private bool mAllowDeleteSubdirectoriesAndFiles = false; private bool mAllowExecuteFile = false; private bool mAllowFullControl = false; private bool mAllowListDirectory = false;
    private bool mAllowModify = false; private bool mAllowRead = false; private bool mAllowReadAndExecute = false; private bool mAllowReadAttributes = false; private bool mAllowReadData = false; private bool mAllowReadExtendedAttributes = false;
    private bool mAllowReadPermissions = false; private bool mAllowSynchronize = false; private bool mAllowTakeOwnership = false; private bool mAllowTraverse = false; private bool mAllowWrite = false; private bool mAllowWriteAttributes = false; private bool mAllowWriteData = false; private bool mAllowWriteExtendedAttributes = false;


    // ctor
    public cFileSystemUserRights(string path) : this(path, System.Security.Principal.WindowsIdentity.GetCurrent()) { }
    /// <summary>
    /// Storing path and identity must come before SetupAccessFlags, because that call reads both
    /// fields; any exception from reading the ACL propagates out of the constructor.
    /// </summary>
    public cFileSystemUserRights(string path, System.Security.Principal.WindowsIdentity identity)
    {
        this.mPath = path;
        this.mIdentity = identity;
        SetupAccessFlags();
    }



    // func
    public System.Security.Principal.WindowsIdentity WindowsIdentity { get { return mIdentity; } }
    public string Path { get { return mPath; } }
    /// <summary>
    /// True only when every bit of accessRight is present in the rule, not just some of them. For
    /// example, a rule granting Write contains WriteData and AppendData, so those checks pass,
    /// while a rule granting only WriteData fails the check for Write.
    /// </summary>
    public bool Contains(System.Security.AccessControl.FileSystemRights accessRight, System.Security.AccessControl.FileSystemAccessRule accessRule)
    {
        return ((accessRule.FileSystemRights & accessRight) == accessRight);
    }

    /// <summary>
    /// Deny takes precedence: a right present in both an allow and a deny rule yields false, and a
    /// right named in no rule also yields false because both flags start false.
    /// </summary>
    public bool CanAppendData() { return (!mDenyAppendData && mAllowAppendData); }
    public bool CanChangePermissions() { return (!mDenyChangePermissions && mAllowChangePermissions); }
    public bool CanCreateDirectories() { return (!mDenyCreateDirectories && mAllowCreateDirectories); }
    public bool CanCreateFiles() { return (!mDenyCreateFiles && mAllowCreateFiles); }
    public bool CanDelete() { return (!mDenyDelete && mAllowDelete); }
    public bool CanDeleteSubDirectoriesAndFiles() { return (!mDenyDeleteSubdirectoriesAndFiles && mAllowDeleteSubdirectoriesAndFiles); }
    public bool CanExecuteFile() { return (!mDenyExecuteFile && mAllowExecuteFile); }
    /// <summary>
    /// FullControl is a composite value, so this is true only when one allow rule carries all of
    /// its bits, not when several rules together add up to them.
    /// </summary>
    public bool CanFullControl() { return (!mDenyFullControl && mAllowFullControl); }
    public bool CanListDirectory() { return (!mDenyListDirectory && mAllowListDirectory); }
    public bool CanModify() { return (!mDenyModify && mAllowModify); }
    public bool CanRead() { return (!mDenyRead && mAllowRead); }
    public bool CanReadAndExecute() { return (!mDenyReadAndExecute && mAllowReadAndExecute); }
    public bool CanReadAttributes() { return (!mDenyReadAttributes && mAllowReadAttributes); }
    public bool CanReadData() { return (!mDenyReadData && mAllowReadData); }
    public bool CanReadExtendedAttributes() { return (!mDenyReadExtendedAttributes && mAllowReadExtendedAttributes); }
    public bool CanReadPermissions() { return (!mDenyReadPermissions && mAllowReadPermissions); }
    public bool CanSynchronize() { return (!mDenySynchronize && mAllowSynchronize); }
    public bool CanTakeOwnership() { return (!mDenyTakeOwnership && mAllowTakeOwnership); }
    public bool CanTraverse() { return (!mDenyTraverse && mAllowTraverse); }
    public bool CanWrite() { return (!mDenyWrite && mAllowWrite); }
    public bool CanWriteAttributes() { return (!mDenyWriteAttributes && mAllowWriteAttributes); }
    public bool CanWriteExtendedAttributes() { return (!mDenyWriteExtendedAttributes && mAllowWriteExtendedAttributes); }
    public bool CanWriteData() { return (!mDenyWriteData && mAllowWriteData); }

    /// <summary>
    /// Returns a comma-separated list of the rights that pass their Can check, or "None" when none
    /// do.
    /// </summary>
    public override string ToString()
    {
        return CreateString();
    }


    // automated
    private void SetupAccessFlags()
    {
        // GetAccessRules with both flags true returns explicit and inherited rules, and asking for
        // SecurityIdentifier makes each rule's identity a SID, which is what allows direct
        // comparison with the identity's User and Groups values.
        System.IO.FileInfo fileinfo = new System.IO.FileInfo(mPath);
        System.Security.AccessControl.AuthorizationRuleCollection authorizationRules = fileinfo.GetAccessControl().GetAccessRules(true, true, typeof(System.Security.Principal.SecurityIdentifier));
        // Both passes only set flags to true, so their order does not change the outcome; a deny
        // found in either pass blocks the right.
        SetupFlagsSimple(authorizationRules);
        SetupFlagsByIdentity(authorizationRules);
    }
    /// <summary>
    /// Handles rules that name the identity's own user SID; rules of any AccessControlType other
    /// than Deny or Allow are ignored.
    /// </summary>
    private void SetupFlagsSimple(System.Security.AccessControl.AuthorizationRuleCollection authorizationRules)
    {
        foreach (System.Security.AccessControl.FileSystemAccessRule rule in authorizationRules)
        {
            if (mIdentity.User.Equals(rule.IdentityReference))
            {
                if (System.Security.AccessControl.AccessControlType.Deny.Equals(rule.AccessControlType))
                    SetAccessDenyFlag(rule);
                else if (System.Security.AccessControl.AccessControlType.Allow.Equals(rule.AccessControlType))
                    SetAccessAllowFlag(rule);
            }
        }
    }
    /// <summary>
    /// Handles rules that name one of the identity's groups; the outer loop runs over groups, so a
    /// rule that names several of them is applied again, which is harmless since flags only become
    /// true.
    /// </summary>
    private void SetupFlagsByIdentity(System.Security.AccessControl.AuthorizationRuleCollection authorizationRules)
    {
        foreach (System.Security.Principal.IdentityReference reference in mIdentity.Groups)
        {
            foreach (System.Security.AccessControl.FileSystemAccessRule rule in authorizationRules)
            {
                if (reference.Equals(rule.IdentityReference))
                {
                    if (System.Security.AccessControl.AccessControlType.Deny.Equals(rule.AccessControlType))
                        SetAccessDenyFlag(rule);
                    else if (System.Security.AccessControl.AccessControlType.Allow.Equals(rule.AccessControlType))
                        SetAccessAllowFlag(rule);
                }
            }
        }
    }
    /// <summary>
    /// Marks every right that this deny rule fully covers. Several rights share one underlying bit
    /// value in FileSystemRights: CreateDirectories equals AppendData, CreateFiles equals
    /// WriteData, ListDirectory equals ReadData and Traverse equals ExecuteFile, which is why those
    /// flags are tested against the shared values.
    /// </summary>
    private void SetAccessDenyFlag(System.Security.AccessControl.FileSystemAccessRule rule)
    {
        if (Contains(System.Security.AccessControl.FileSystemRights.AppendData, rule)) this.mDenyAppendData = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ChangePermissions, rule)) this.mDenyChangePermissions = true;
        // Tested against AppendData because in FileSystemRights CreateDirectories has the same
        // value as AppendData.
        if (Contains(System.Security.AccessControl.FileSystemRights.AppendData, rule)) this.mDenyCreateDirectories = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteData, rule)) this.mDenyCreateFiles = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Delete, rule)) this.mDenyDelete = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.DeleteSubdirectoriesAndFiles, rule)) this.mDenyDeleteSubdirectoriesAndFiles = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ExecuteFile, rule)) this.mDenyExecuteFile = true;
        // A deny rule must carry every FullControl bit for this flag to be set; denying only part
        // of it leaves mDenyFullControl false.
        if (Contains(System.Security.AccessControl.FileSystemRights.FullControl, rule)) this.mDenyFullControl = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadData, rule)) this.mDenyListDirectory = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Modify, rule)) this.mDenyModify = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Read, rule)) this.mDenyRead = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadAndExecute, rule)) this.mDenyReadAndExecute = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadAttributes, rule)) this.mDenyReadAttributes = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadData, rule)) this.mDenyReadData = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadExtendedAttributes, rule)) this.mDenyReadExtendedAttributes = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadPermissions, rule)) this.mDenyReadPermissions = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Synchronize, rule)) this.mDenySynchronize = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.TakeOwnership, rule)) this.mDenyTakeOwnership = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ExecuteFile, rule)) this.mDenyTraverse = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Write, rule)) this.mDenyWrite = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteAttributes, rule)) this.mDenyWriteAttributes = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteData, rule)) this.mDenyWriteData = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteExtendedAttributes, rule)) this.mDenyWriteExtendedAttributes = true;
    }
    /// <summary>
    /// Mirrors SetAccessDenyFlag for allow rules, using the same shared values for the aliased
    /// rights, so the two methods must be changed together to keep the deny and allow flags
    /// aligned.
    /// </summary>
    private void SetAccessAllowFlag(System.Security.AccessControl.FileSystemAccessRule rule)
    {
        if (Contains(System.Security.AccessControl.FileSystemRights.AppendData, rule)) this.mAllowAppendData = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ChangePermissions, rule)) this.mAllowChangePermissions = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.AppendData, rule)) this.mAllowCreateDirectories = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteData, rule)) this.mAllowCreateFiles = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Delete, rule)) this.mAllowDelete = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.DeleteSubdirectoriesAndFiles, rule)) this.mAllowDeleteSubdirectoriesAndFiles = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ExecuteFile, rule)) this.mAllowExecuteFile = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.FullControl, rule)) this.mAllowFullControl = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadData, rule)) this.mAllowListDirectory = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Modify, rule)) this.mAllowModify = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Read, rule)) this.mAllowRead = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadAndExecute, rule)) this.mAllowReadAndExecute = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadAttributes, rule)) this.mAllowReadAttributes = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadData, rule)) this.mAllowReadData = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadExtendedAttributes, rule)) this.mAllowReadExtendedAttributes = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.ReadPermissions, rule)) this.mAllowReadPermissions = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Synchronize, rule)) this.mAllowSynchronize = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.TakeOwnership, rule)) this.mAllowTakeOwnership = true;
        // Tested against ExecuteFile because in FileSystemRights Traverse has the same value as
        // ExecuteFile.
        if (Contains(System.Security.AccessControl.FileSystemRights.ExecuteFile, rule)) this.mAllowTraverse = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.Write, rule)) this.mAllowWrite = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteAttributes, rule)) this.mAllowWriteAttributes = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteData, rule)) this.mAllowWriteData = true;
        if (Contains(System.Security.AccessControl.FileSystemRights.WriteExtendedAttributes, rule)) this.mAllowWriteExtendedAttributes = true;
    }


    // format
    private string CreateString()
    {
        // Names are appended in a fixed order, not in the order the rules were read. For example,
        // a single allow rule for exactly AppendData and WriteData yields
        // "AppendData,CreateDirectories,CreateFiles,WriteData", because the aliased rights are set
        // together with them.
        System.Text.StringBuilder resultString = new System.Text.StringBuilder();
        if (CanAppendData()) AppendString(ref resultString, "AppendData");
        if (CanChangePermissions()) AppendString(ref resultString, "ChangePermissions");
        if (CanCreateDirectories()) AppendString(ref resultString, "CreateDirectories");
        if (CanCreateFiles()) AppendString(ref resultString, "CreateFiles");
        if (CanDelete()) AppendString(ref resultString, "Delete");
        if (CanDeleteSubDirectoriesAndFiles()) AppendString(ref resultString, "DeleteSubdirectoriesAndFiles");
        if (CanExecuteFile()) AppendString(ref resultString, "ExecuteFile");
        if (CanFullControl()) AppendString(ref resultString, "FullControl");
        if (CanListDirectory()) AppendString(ref resultString, "ListDirectory");
        if (CanModify()) AppendString(ref resultString, "Modify");
        if (CanRead()) AppendString(ref resultString, "Read");
        if (CanReadAndExecute()) AppendString(ref resultString, "ReadAndExecute");
        if (CanReadAttributes()) AppendString(ref resultString, "ReadAttributes");
        if (CanReadData()) AppendString(ref resultString, "ReadData");
        if (CanReadExtendedAttributes()) AppendString(ref resultString, "ReadExtendedAttributes");
        if (CanReadPermissions()) AppendString(ref resultString, "ReadPermissions");
        if (CanSynchronize()) AppendString(ref resultString, "Synchronize");
        if (CanTakeOwnership()) AppendString(ref resultString, "TakeOwnership");
        if (CanTraverse()) AppendString(ref resultString, "Traverse");
        if (CanWrite()) AppendString(ref resultString, "Write");
        if (CanWriteAttributes()) AppendString(ref resultString, "WriteAttributes");
        if (CanWriteData()) AppendString(ref resultString, "WriteData");
        if (CanWriteExtendedAttributes()) AppendString(ref resultString, "WriteExtendedAttributes");
        // The length check runs only after all rights have been tried, so "None" appears only when
        // no right passed.
        if (resultString.Length == 0) AppendString(ref resultString, "None");
        return resultString.ToString();
    }
    private void AppendString(ref System.Text.StringBuilder internalString, string newStringPart)
    {
        // A comma goes before every part except the first, so the result never begins or ends with
        // a separator.
        if (internalString.Length != 0) internalString.Append(",");
        internalString.Append(newStringPart);
    }

}
