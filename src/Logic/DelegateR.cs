using System;

using System.Windows.Forms;

namespace valbeDor.Logic 
{
    /// <summary>
    /// DlgR: Delegate without parameters returning an object
    /// </summary>
    public delegate object DlgR();
}
