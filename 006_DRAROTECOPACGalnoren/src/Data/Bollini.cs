/*
 * Keeps the stickers as a plain Collection and adds a HasModified flag whose setter raises a
 * change event on every assignment, even when the value does not change, so bound views can
 * refresh. DescrBolliniCount turns the item count into a display label.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.ComponentModel;

using DRAROTEC.Common.Sys;
using OPACGalnoren.Properties;

namespace DRAROTEC.OPACGalnoren.Data
{
    public class Bollini : Collection<Bollino>, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Membri di
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(String strPropName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(strPropName));
        }
        #endregion


        bool m_bHasModified;

        public Bollini()
        {
            m_bHasModified = false;
        }

        public bool HasModified
        {
            get
            {
                return m_bHasModified;
            }
            set
            {
                m_bHasModified = value;

                OnPropertyChanged("HasModified");
            }
        }

        public String DescrBolliniCount
        {
            get
            {
                StringBuilder sbRes = new StringBuilder();

                // An empty list gives an empty string; with 3 items the resource template comes
                // back with its placeholder replaced by "3".
                if (Count > 0)
                {
                    sbRes.Append(Resources.APPLBL_NR_BOLLINI).Replace(Resources.APPSTR_PLACEHOLDER_PARAM1, Count.ToString());
                }
                return sbRes.ToString();
            }
        }

    }

}
