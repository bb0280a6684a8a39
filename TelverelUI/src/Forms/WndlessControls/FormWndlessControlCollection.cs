using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Telverel.UI.Forms.WndlessControls
{
    /// <summary>
    /// The windowless controls of a form, in the order they were added (the hit-test order).
    /// </summary>
    public class FormWndlessControlCollection : Collection<FormWndlessControl>, IDisposable
    {
        public FormWndlessControlCollection(Form owner)
        {
            Owner = owner;
        }

        public Form Owner { get; private set; }

        /// <summary>
        /// Disposes every control and empties the collection.
        /// </summary>
        public void Dispose()
        {
            foreach (FormWndlessControl ctrl in this)
            {
                ctrl.Dispose();
            }
            Clear();
        }
    }
}
