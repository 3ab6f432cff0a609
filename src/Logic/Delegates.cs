using System;

namespace valbeDor.Logic
{
    /// <summary>
    /// Dlg: Delegate without parameters or return value
    /// </summary>
    public delegate void Dlg(); 
}
