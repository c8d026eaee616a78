// Stand-in for the ConceptCave.WaitCursor library (not to be had here): shows a cursor for the life of a using block.
using System;
using System.Windows.Forms;

namespace ConceptCave.WaitCursor
{
    public class StCursor : IDisposable
    {
        private readonly Cursor previous;
        private bool disposed;

        /// <summary>
        /// Shows <paramref name="cursor"/> (as Cursor.Current) until disposed. The code wraps synchronous work on the
        /// UI thread in it, during which no timer can fire and no other thread may touch the cursor, so a delayed
        /// showing could only ever happen after the work; the cursor is therefore shown at once and
        /// <paramref name="delay"/> is not used.
        /// </summary>
        public StCursor(Cursor cursor, TimeSpan delay)
        {
            previous = Cursor.Current;
            Cursor.Current = cursor;
        }

        /// <summary>Puts back the cursor that was current when this was created.</summary>
        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            Cursor.Current = previous;
        }
    }
}
