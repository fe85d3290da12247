using System;
using Prime.Tools;

namespace Prime.Choose
{
    /// <summary>
    /// Asks for a date range and a note; OK raises chooseDate and closes.
    /// </summary>
    public partial class FrmChooseDate : Syncfusion.Windows.Forms.Office2010Form
    {
        public FrmChooseDate()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
        }

        public delegate void ChooseDateEvent(object sender, MyEvents.ChooseDateEventArgs e);

        public event ChooseDateEvent chooseDate;

        private void btnOK_Click(object sender, EventArgs e)
        {
            chooseDate?.Invoke(this, new MyEvents.ChooseDateEventArgs { Success = true, DateFrom = dteFrom.Value.Date, DateTo = dteTo.Value.Date, Notes = txtNotes.Text });
            Close();
        }
    }
}
