namespace UpdateApp
{
    using System.Windows.Forms;

    /// <summary>
    /// Base class of the update wizard's step pages.
    /// </summary>
    public class StepPanel : UserControl
    {
    }
}
