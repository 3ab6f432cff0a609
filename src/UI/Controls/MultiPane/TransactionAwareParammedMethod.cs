using System.ComponentModel.Design;

namespace valbeDor.UI.Controls.MultiPane
{
    /// <summary>
    /// Transaction aware parameterized method.
    /// </summary>
    public delegate object TransactionAwareParammedMethod(IDesignerHost theHost, object theParam);
}
