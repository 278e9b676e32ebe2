/*
 * Lets a wrapper follow changes to its native object. SubscribeTo registers
 * ObservableSubjectPropertyChanged with the native subject, and Dispose or the finalizer detaches
 * it again. Subclasses override that callback to react to each changed property name.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Base of the wrappers: subscribes to the native object it wraps and hears the name of each
    /// property the engine changes on it.
    /// </summary>
    public abstract class ManagedObserver : IDisposable
    {
        private IntPtr subject;
        private Action<string> observer;

        public unsafe void SubscribeTo(void* Subject)
        {
            // Any earlier subscription is dropped first, so calling SubscribeTo again moves the
            // wrapper to the new subject instead of leaving it on both.
            Unsubscribe();
            subject = (IntPtr)Subject;
            if (subject != IntPtr.Zero)
            {
                // The delegate is kept in a field so that Detach gets the very instance Attach
                // received.
                observer = ObservableSubjectPropertyChanged;
                Oltre3DNative.ObservableSubjects.Attach(subject, observer);
            }
        }

        private void Unsubscribe()
        {
            if (observer != null)
            {
                Oltre3DNative.ObservableSubjects.Detach(subject, observer);
                observer = null;
            }
            // The subject is cleared even when nothing was attached, as happens after SubscribeTo
            // with a null pointer.
            subject = IntPtr.Zero;
        }

        public virtual void ObservableSubjectPropertyChanged([MarshalAs(UnmanagedType.LPWStr)] string PropertyName)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Unsubscribe();
        }

        ~ManagedObserver()
        {
            Dispose(false);
        }
    }
}
