using System.Windows.Forms;

namespace Prime.Tools
{
    /// <summary>
    /// The right-click column chooser of a DataGridView under Prime's name; NorviLin's
    /// CodeTecDgvColumnSelector does the work.
    /// </summary>
    public class MyDgvColumnSelector : NorviLin.CodeTecDgvColumnSelector
    {
        public MyDgvColumnSelector(DataGridView dataGridView) : base(dataGridView)
        {
        }
    }
}
