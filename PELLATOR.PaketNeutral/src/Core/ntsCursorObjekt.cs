using System;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// Setzt den Mauszeiger; Dispose stellt den vorherigen Mauszeiger wieder her.
    /// </summary>
    public class ntsCursorObjekt : IDisposable
    {
        private Cursor mAlterCursor;

        public ntsCursorObjekt(Cursor neuerCursor)
        {
            mAlterCursor = Cursor.Current;
            Cursor.Current = neuerCursor;
        }

        public void Dispose()
        {
            Cursor.Current = mAlterCursor;
        }
    }
}
