/*
 * Reads, writes and deletes named values under HKEY_CLASSES_ROOT, addressing each key by a
 * backslash-separated path relative to that root. All three methods split the path and walk it one
 * subkey at a time starting from ClassesRoot. Read and Delete stop with no effect at the first
 * missing key, while Write creates missing keys as it goes. Write chooses the stored registry kind
 * from the runtime type of the value and, for numbers, from the kind already stored under that
 * name.
 */
using System;
using BrendanGrant.Helpers.FileAssociation;

namespace BrendanGrant.Helpers.FileAssociation
{
	/// <summary>
	/// Holds no state; every call starts its walk again from ClassesRoot.
	/// </summary>
	internal class RegistryWrapper
	{
		public RegistryWrapper()
		{
		}

		/// <summary>
		/// Returns the raw value at path, or null when any key along the path or the value itself
		/// is missing. Keys are opened read-only; for example "a\\b" opens ClassesRoot\a, then a\b,
		/// and reads valueName there.
		/// </summary>
		public object Read(string path, string valueName)
		{
		    Microsoft.Win32.RegistryKey theKey = Microsoft.Win32.Registry.ClassesRoot;
		    string[] pathParts = path.Split(new Char[] {'\\'});

            if (pathParts == null || pathParts.Length == 0) 
            {
                return null;
            }        
            
		    for (int i = 0; i < pathParts.Length; i++)
            {
                theKey = theKey.OpenSubKey(pathParts[i]);
                
                if (theKey == null) 
                {
                    return null;
                }

                if (i == pathParts.Length - 1)
                {
                    // DoNotExpandEnvironmentNames returns expandable string values with their
                    // %NAME% references left as written.
                    return theKey.GetValue(valueName, null, Microsoft.Win32.RegistryValueOptions.DoNotExpandEnvironmentNames);
                }
            }
            
            return null;
		}

		/// <summary>
		/// Opens each key for writing and creates it under the previous key when absent, so after
		/// the loop the full path exists. Values that are not string, uint, enum or Guid reach no
		/// SetValue call.
		/// </summary>
		public void Write(string path, string valueName, object value)
		{
		    Microsoft.Win32.RegistryKey theKey = Microsoft.Win32.Registry.ClassesRoot;
		    Microsoft.Win32.RegistryKey parentKey = theKey;
            string[] pathParts = path.Split(new Char[] {'\\'});

            if (pathParts == null || pathParts.Length == 0) 
            {
                return;
            }        
            
            for (int i = 0; i < pathParts.Length; i++)
            {
                theKey = theKey.OpenSubKey(pathParts[i], true);
                
                if (theKey == null) 
                {
                	// parentKey tracks the key one level up, starting at ClassesRoot, so a missing
                	// segment is created in the right place.
                	theKey = parentKey.CreateSubKey(pathParts[i]);
                }
                
                if (i == pathParts.Length - 1)
                {
                    if (value is string)
                    {
                        theKey.SetValue(valueName, value.ToString());
                    }
                    else if (value is uint || value.GetType().IsEnum)
                    {
                        // A missing value is created as a DWORD; an existing one keeps its stored
                        // kind, and the number is encoded to match that kind.
                        object isDword = theKey.GetValue(valueName, null);

                        if (isDword == null)
                        {
                            theKey.SetValue(valueName, value, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                        else
                        {
                        	Microsoft.Win32.RegistryValueKind valueKind = theKey.GetValueKind(valueName); 
                            // might also be a DWord
                            if (valueKind == Microsoft.Win32.RegistryValueKind.DWord)
                            {
                                theKey.SetValue(valueName, value, Microsoft.Win32.RegistryValueKind.DWord);
                            }
                            // Or maybe a Binary
                            else if (valueKind == Microsoft.Win32.RegistryValueKind.Binary)
                            {
                                // The four bytes are stored least significant first, e.g.
                                // 0x12345678 becomes 78 56 34 12.
                                uint data = (uint)value;
                                byte[] dataArray = new Byte[4];
                                dataArray[0] = (byte)( data & 0x000000FF);
                                dataArray[1] = (byte)((data & 0x0000FF00) >> 8 );
                                dataArray[2] = (byte)((data & 0x00FF0000) >> 16);
                                dataArray[3] = (byte)((data & 0xFF000000) >> 24);
                                
                                theKey.SetValue(valueName, dataArray, Microsoft.Win32.RegistryValueKind.Binary);
                            }
                            else if (valueKind == Microsoft.Win32.RegistryValueKind.String)
                            {
                                // String-kind numbers are stored as "x" plus eight uppercase hex
                                // digits, e.g. 255 becomes x000000FF; existing values of any other
                                // kind are left unwritten.
                                theKey.SetValue(valueName, "x" + ((uint)value).ToString("X8"));
                            }
                        }
                    }
                    else if (value is Guid)
                    {
                        // Format "B" writes the GUID in braces with hyphens, as in
                        // {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
                        theKey.SetValue(valueName, ((Guid)value).ToString("B"));
                    }
                }
                
                // The key just opened or created becomes the parent for the next path segment.
                parentKey = theKey;
            }
            
            if (theKey != null)
            {
                theKey.Close();
            }
		}
		
		/// <summary>
		/// Removes valueName from the key at path and returns quietly when a key on the path is
		/// missing; DeleteValue with false does not throw when the value itself is absent.
		/// </summary>
		public void Delete(string path, string valueName)
		{
		    Microsoft.Win32.RegistryKey theKey = Microsoft.Win32.Registry.ClassesRoot;
            string[] pathParts = path.Split(new Char[] {'\\'});

            if (pathParts == null || pathParts.Length == 0) 
            {
                return;
            }
            
		    for (int i = 0; i < pathParts.Length; i++)
            {
                theKey = theKey.OpenSubKey(pathParts[i], true);
                
                if (theKey == null) 
                {
                    return;
                }

                if (i == pathParts.Length - 1)
                {
					theKey.DeleteValue(valueName, false);
                }
            }
		}
	}
}
