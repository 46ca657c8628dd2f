/*
 * Provides path helpers. One joins a relative part onto a base URL. The other turns a local path
 * into its UNC network form through the Windows networking call WNetGetUniversalName in mpr.dll.
 * When the result does not fit in a bare struct, that call is made in two steps.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVio.Framework.General
{
   public class NcFile
   {
      #region ExterneApis
      [StructLayout(LayoutKind.Sequential)]
      private struct UNIVERSAL_NAME_INFO
      {
         [MarshalAs(UnmanagedType.LPTStr)]
         public string lpUniversalName;
      }

      /// <summary>
      /// Win32 return codes and the info level checked by LokalerPfadZuUNCPfadWandeln.
      /// </summary>
      protected const int NO_ERROR = 0;
      protected const int ERROR_MORE_DATA = 234;
      protected const int ERROR_NOT_CONNECTED = 2250;
      protected const int UNIVERSAL_NAME_INFO_LEVEL = 1;

      [DllImport("mpr.dll", CharSet = CharSet.Auto)]
      private static extern int WNetGetUniversalName(string lpLocalPath, int dwInfoLevel, ref UNIVERSAL_NAME_INFO lpBuffer, ref int lpBufferSize);

      [DllImport("mpr", CharSet = CharSet.Auto)]
      private static extern int WNetGetUniversalName(string lpLocalPath,
                                                          int dwInfoLevel,
                                                          IntPtr lpBuffer,
                                                          ref int lpBufferSize);
      #endregion

      private static string Combine(string pPfad1, string pPfad2)
      {
         return System.IO.Path.Combine(pPfad1, pPfad2);
      }

      public static string URLCombine(string pURL1, string pURL2)
      {
         if (!pURL1.StartsWith("http"))
         {
            pURL1 = String.Format("http://{0}", pURL1);
         }

         Uri lAbsoluteUri;
         // A base URL that the Uri constructor rejects throws instead of returning null. Null is
         // returned only when the relative part cannot be resolved.
         if (Uri.TryCreate(new Uri(pURL1), pURL2, out lAbsoluteUri) != true)
         {
            return null;
         }

         return lAbsoluteUri.AbsoluteUri;
      }

      public static String LokalerPfadZuUNCPfadWandeln(string pLokalePfad)
      {
         UNIVERSAL_NAME_INFO universalNameInfo = new UNIVERSAL_NAME_INFO();
         int universalNameInfoSize = Marshal.SizeOf(universalNameInfo);

         // The first call offers only the struct's own size. When the name string does not fit, it
         // returns ERROR_MORE_DATA and writes the required byte count into universalNameInfoSize.
         int retCode = WNetGetUniversalName(pLokalePfad, 1, ref universalNameInfo, ref universalNameInfoSize);

         if (ERROR_MORE_DATA == retCode)
         {
            // The buffer is sized from the count reported by the first call and is freed in
            // finally even if marshalling fails.
            IntPtr pUniversalNameInfoBuffer = Marshal.AllocHGlobal(universalNameInfoSize);
            try
            {
               retCode = WNetGetUniversalName(pLokalePfad, UNIVERSAL_NAME_INFO_LEVEL, pUniversalNameInfoBuffer, ref universalNameInfoSize);
               if (retCode == NO_ERROR)
               {
                  // Marshals the struct, including its string, out of the unmanaged buffer before
                  // the finally block frees it.
                  universalNameInfo = (UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(pUniversalNameInfoBuffer,
                                                                                      typeof(UNIVERSAL_NAME_INFO));
               }
            }
            finally
            {
               Marshal.FreeHGlobal(pUniversalNameInfoBuffer);
            }
         }

         // Both "not connected" and any other failure return string.Empty, so callers cannot tell
         // them apart. Only NO_ERROR yields a path.
         switch (retCode)
         {
            case NO_ERROR:
               String lUNCPath = universalNameInfo.lpUniversalName;
               return lUNCPath;

            case ERROR_NOT_CONNECTED:
               return string.Empty;

            default:
               return string.Empty;
         }
      }
   }
}
