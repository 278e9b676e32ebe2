using System;
using System.Windows.Input;

namespace WandView
{
    /// <summary>
    /// Implements a wait cusor in implementation of IDisposable.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        // Fields
        private Cursor _previousCursor;

        // Methods
        public WaitCursor()
        {
            // Keeps the earlier override so nested wait scopes each put back the cursor that was
            // active before them.
            this._previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        /// <summary>
        /// Use inside a using block so the cursor is restored even when an exception is thrown.
        /// </summary>
        public void Dispose()
        {
            Mouse.OverrideCursor = this._previousCursor;
        }
    }
}
