/*
 * Edits one account row through an Entity Framework DbContext that stays open for the life of the
 * form. On Load the lookup combos are filled. In Update state the account with the given AID is
 * loaded into the controls; in Insert state a new entity is added to the context. DataSet checks
 * the inputs, picks the AID, copies the controls onto the tracked entity and calls SaveChanges.
 * Save, Add, Next and Previous each go through DataSet first, so the shown record is stored before
 * the form closes, clears or moves. BtnChangeAccount renumbers an account through a second context
 * inside a transaction, then reloads it into a new form context.
 */
using NorviLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using static Prime.Tools.MyTypes;
using static Prime.Tools.MyInformation;

namespace Prime.Manage
{
    /// <summary>
    /// Works as a dialog. The caller passes the state and the account group, and can pass a
    /// BindingSource for record navigation; LastId can be read after the form closes.
    /// </summary>
    public class FrmManageAccount : XtraForm
    {
        #region DECLARATIONS
        /// <summary>
        /// AID of the account to load when the form opens in Update state; it defaults to 0 and
        /// Insert state ignores it.
        /// </summary>
        private readonly int _accountId;
        /// <summary>
        /// Limits the type list to one account group and decides whether the salary fields show;
        /// All means no filter and no preselected type.
        /// </summary>
        private readonly TypeAccountGroup _accountTypeGroup;

        /// <summary>
        /// Optional. When it is null the Next and Previous buttons are hidden. Its Current item is
        /// expected to be a view_accounts row whose AID is looked up in accounts.
        /// </summary>
        private readonly BindingSource _bindingSource;
        /// <summary>
        /// The one context that tracks _account. It is replaced only after a successful
        /// renumbering, so every later save goes through the new instance.
        /// </summary>
        private DbContext _ctx;
        /// <summary>
        /// DataSet branches on this value. Add switches it to Insert, and Next or Previous switch
        /// it to Update.
        /// </summary>
        private State _state;

        /// <summary>
        /// Set by Save to the AID just stored, right before Close, so the caller can pick up the
        /// saved or generated number.
        /// </summary>
        public int LastId;
        /// <summary>
        /// The entity on screen. It is always attached to _ctx, either added in Insert or queried
        /// in Update, which is why a bare SaveChanges persists the edits.
        /// </summary>
        private account _account;

        #endregion
        //*********************************************************************************************
        public FrmManageAccount(State state, TypeAccountGroup accountTypeGroup, BindingSource bindingSource = null,
            int accountId = 0)
        {
            // Creates the controls; ApplyFormStyle after it can then style them.
            InitializeComponent();
            MyStyles.ApplyFormStyle(this);
            _state = state;
            _accountTypeGroup = accountTypeGroup;
            _bindingSource = bindingSource;
            _accountId = accountId;
            // Only creates the context; nothing is queried until the Load event.
            _ctx = new DbContext();
        }
        //*********************************************************************************************
        private void DataGet(account account)
        {
            // Copies the entity into the controls. Any exception is logged, and the controls
            // already set keep their new values.
            try
            {
                txtAccountNumber.Text = account.AID.ToString();
                // Keeps the AID as it was loaded, so BtnChangeAccount still knows the old number
                // after the user edits txtAccountNumber.
                lblOldAccountNumber.Text = account.AID.ToString();
                cbxType.SelectedValue = account.TID;
                txtName.Text = account.Name;
                txtPhone.Text = account.Phone;
                txtAddress.Text = account.Address;
                txtEmail.Text = account.Email;
                rtxNotes.Text = account.Notes;
                txtDueDays.IntegerValue = account.Days;
                txtDiscount.DoubleValue = account.DiscPerc;
                cbxCurr.SelectedValue = account.CurId;
                // Active is stored as an int; only 1 counts as checked.
                chkActive.Checked = account.Active == 1;
                cbxPrice.SelectedValue = account.PID;
                // A PID of 0 means no price is set. DataSet writes 0 back when this box is
                // unchecked.
                chkPrice.Checked = account.PID != 0;
                txtSalary.DoubleValue = account.Salary;
                cbxDept.SelectedValue = account.Dept_ID;
                cbxContact.SelectedValue = account.Contact_ID;
                cbxCat.SelectedValue = account.Category_ID;
                cbxJob.SelectedValue = account.Job_ID;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }
        //*********************************************************************************************
        private bool DataSet(account account)
        {
            try
            {
                // Validate() pushes the focused control's pending edit before any value is read.
                Validate();
                var cancel = false;
                // Removes icons left by an earlier failed attempt.
                errorProvider1.Clear();
                if (cbxType.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxType, Resources.msg_Required);
                    cancel = true;
                }

                if (string.IsNullOrEmpty(txtName.Text.Trim()))
                {
                    errorProvider1.SetError(txtName, Resources.msg_Required);
                    cancel = true;
                }

                // Both checks run before this return, so a missing type and an empty name are
                // flagged together.
                if (cancel)
                    return false;
                var _accNb = CodeTecNumbers.GetIntegerNumber(txtAccountNumber.Text);
                var _tid = CodeTecNumbers.GetIntegerNumber(cbxType.SelectedValue);
                //&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&& INSERT NEW ACCOUNT
                if (_state == State.Insert)
                {
                    // In Insert a zero AID means none was given, so one is generated per type. For
                    // example, if the highest AID of type 2 is 2005, the new account gets 2006. If
                    // type 2 has no accounts yet, the type's GenID is used as the first number.
                    if (_accNb == 0)
                    {
                        var _acc = _ctx.accounts.Where(s => s.TID == _tid)
                            .OrderByDescending(s => s.AID)
                            .FirstOrDefault();
                        if (_acc == null)
                        {
                            // First throws when the TID has no type_acc row; the catch below logs
                            // it and returns false.
                            var findType = _ctx.type_acc.First(s => s.TID == _tid);
                            _accNb = findType.GenID;
                        }
                        else
                        {
                            _accNb = _acc.AID + 1;
                        }
                    }
                    else
                    {
                        // A number typed in by the user is checked only against accounts of the
                        // same TID.
                        var existAcc = _ctx.accounts.FirstOrDefault(s => s.TID == _tid && s.AID == _accNb);
                        if (existAcc != null)
                        {
                            Msg.ShowErrorMessage($"{lblAccountNb.Text} {Resources.msg_Exists}");
                            return false;
                        }
                    }
                }
                //&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&& UPDATE ACCOUNT
                else
                {
                    // An update cannot store a zero AID, so the account-number box is flagged.
                    if (_accNb == 0)
                    {
                        errorProvider1.SetError(txtAccountNumber, Resources.msg_Required);
                        return false;
                    }
                }

                // The fields are copied only after every check has passed, so a rejected save
                // leaves the entity unchanged.
                account.AID = _accNb;
                account.TID = _tid;
                account.Name = txtName.Text;
                account.Phone = txtPhone.Text;
                account.Address = txtAddress.Text;
                account.Email = txtEmail.Text;
                account.Notes = rtxNotes.Text;
                account.Active = chkActive.Checked ? 1 : 0;
                // Stamps the current user's UID on every save, inserts and updates alike.
                account.UID = MyInformation.User.UID;
                account.PID = chkPrice.Checked ? CodeTecNumbers.GetIntegerNumber(cbxPrice.SelectedValue) : 0;
                account.CurId = CodeTecNumbers.GetIntegerNumber(cbxCurr.SelectedValue);
                account.Days = (int)txtDueDays.IntegerValue;
                account.DiscPerc = txtDiscount.DoubleValue;
                // The `?? 0` turns an empty selection into 0 before the conversion.
                account.Dept_ID = CodeTecNumbers.GetIntegerNumber(cbxDept.SelectedValue ?? 0);
                account.Contact_ID = CodeTecNumbers.GetIntegerNumber(cbxContact.SelectedValue ?? 0);
                account.Category_ID = CodeTecNumbers.GetIntegerNumber(cbxCat.SelectedValue ?? 0);
                account.Job_ID = CodeTecNumbers.GetIntegerNumber(cbxJob.SelectedValue ?? 0);
                account.Salary = txtSalary.DoubleValue;

                // Persists whatever _ctx tracks: the added entity in Insert, the changed one in
                // Update.
                _ctx.SaveChanges();
                // Once SaveChanges succeeds, the method returns true on every path.
                if (_bindingSource == null) return true;
                var viewAccount = _ctx.view_accounts.FirstOrDefault(s => s.AID == account.AID);
                if (viewAccount == null) return true;
                return true;
            }
            catch (Exception ex)
            {
                // This HResult is reported to the user as the account-number-exists message. All
                // other exceptions are logged. Either way false is returned, so the caller stays
                // on the record.
                if (ex.HResult == -2146233087)
                    Msg.ShowErrorMessage($"{lblAccountNb.Text} {Resources.msg_Exists}");
                else
                    Msg.ShowErrorMessageWithLog(ex);
                return false;
            }
        }
        //*********************************************************************************************
        #region DESIGN EVENTS

        #region FORM EVENTS
        private void FrmManageAccount_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Lists the shortcuts handled in frmManageAccount_KeyDown.
            const string message = "Shortcut keys:\r\n\r" +
                                   "\nCTRL+S : Save" +
                                   "\r\nCTRL+A : Add New" +
                                   "\r\nCTRL+N : Next" +
                                   "\r\nCTRL+P : Back";
            Msg.ShowInfoMessage(message);
        }
        private void frmManageAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees these keys before the
            // focused control. Save always runs; Add, Next and Previous run only while their
            // buttons are visible.
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
            if (e.Control && e.KeyCode == Keys.A && btnAdd.Visible) btnAdd_Click(sender, e);
            if (e.Control && e.KeyCode == Keys.N && btnNext.Visible) btnNext_Click(sender, e);
            if (e.Control && e.KeyCode == Keys.P && btnPrevious.Visible) btnPrevious_Click(sender, e);
        }
        private void frmManageAccount_Load(object sender, EventArgs e)
        {
            try
            {
                // The four extra field labels come from FieldLanguage rather than from resources.
                lblDept.Text = MyFunctions.FieldLanguage(FieldTrans.Dep);
                lblContact.Text = MyFunctions.FieldLanguage(FieldTrans.Con);
                lblCat.Text = MyFunctions.FieldLanguage(FieldTrans.Cat);
                lblJob.Text = MyFunctions.FieldLanguage(FieldTrans.Job);

                lblSalary.Text = Resources.Salary_msg + " " + MyInformation.LcCurrencyName;

                // Types are ordered by TID. When a group is set, only that group's types stay in
                // the list.
                List<type_acc> typelist = _ctx.type_acc.OrderBy(s => s.TID).ToList();
                if (_accountTypeGroup != TypeAccountGroup.All)
                    typelist = typelist.Where(s => s.AccountGroupId == (int)_accountTypeGroup).ToList();
                cbxType.DataSource = typelist;
                // The display column follows the English-translations setting, while the value
                // stays TID either way.
                cbxType.DisplayMember =
                    MyInformation.SettingsOptions.EnglishTranslations ? "Name" : "NameAr";
                cbxType.ValueMember = "TID";

                ((GridListControl)cbxType.ListBox).Grid.Model.Cols.Hidden["GenID"] = true;
                ((GridListControl)cbxType.ListBox).Grid.Model.Cols.Hidden["accounts"] = true;
                ((GridListControl)cbxType.ListBox).Grid.Model.Cols.Hidden["AccountGroupId"] = true;

                // These combos must be filled before DataGet, or its SelectedValue assignments
                // would have no items to match.
                cbxPrice.InitCbxPrice();
                cbxCurr.InitCbxCurrency();
                cbxContact.InitCbxContact();
                cbxDept.InitCbxDepartment();
                cbxCat.InitCbxOthers(TypeOthers.Categories);
                cbxJob.InitCbxOthers(TypeOthers.Job);

                switch (_state)
                {
                    case State.Update:
                        // Looked up by AID alone. First throws if no row matches, and the catch
                        // logs it.
                        _account = _ctx.accounts.First(s => s.AID == _accountId);
                        DataGet(_account);
                        break;

                    case State.Insert:
                        // The first type is preselected only when the list is filtered to a group.
                        if (_accountTypeGroup != TypeAccountGroup.All)
                            cbxType.SelectedIndex = 0;
                        _account = new account();
                        // Adding the blank entity now means DataSet's SaveChanges will insert it.
                        _ctx.accounts.Add(_account);
                        break;
                }

                // Without a BindingSource there is nothing to step through.
                if (_bindingSource == null)
                {
                    btnNext.Hide();
                    btnPrevious.Hide();
                }

                // Salary is shown only for the Employee group. DataSet still writes txtSalary's
                // value for every group.
                lblSalary.Visible = _accountTypeGroup == TypeAccountGroup.Employee;
                txtSalary.Visible = _accountTypeGroup == TypeAccountGroup.Employee;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }
        private void frmManageAccount_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load because a control can only take focus once the form
            // is visible.
            txtName.Focus();
        }
        #endregion
        #region BUTTON EVENTS
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The current record is saved first. If validation fails, nothing is cleared.
                if (!DataSet(_account)) return;
                // The privilege check comes after the save, so the current record is already
                // stored when this returns.
                if (!MyFunctions.HavePrivilege(MyPrivileges.P1Account.Add)) return;
                _state = State.Insert;
                tableLayoutPanel1.ClearAllTextBoxes();
                chkActive.Checked = true;
                rtxNotes.Clear();
                // The TID is carried onto the new entity, so the next account starts in the same
                // type.
                var typeId = _account.TID;
                _account = new account { TID = typeId };
                // The new entity is tracked at once, so the next DataSet inserts it.
                _ctx.accounts.Add(_account);
                txtName.SelectAll();
                txtName.Focus();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The current record is saved before moving. A failed validation blocks the move.
                if (!DataSet(_account)) return;
                // Every record reached through the BindingSource already exists, so later saves
                // take the update path.
                _state = State.Update;
                _bindingSource.MoveNext();
                // If Current is not a view_accounts row, the form stays on the record it just
                // saved.
                if (!(_bindingSource.Current is view_accounts data)) return;
                // The view row is matched to an entity by AID alone.
                var find = _ctx.accounts.FirstOrDefault(s => s.AID == data.AID);
                if (find == null) return;
                _account = find;
                DataGet(_account);
                txtName.SelectAll();
                txtName.Focus();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnNext_Click but moves back one position.
                if (!DataSet(_account)) return;
                _state = State.Update;
                _bindingSource.MovePrevious();
                if (!(_bindingSource.Current is view_accounts data)) return;
                var find = _ctx.accounts.FirstOrDefault(s => s.AID == data.AID);
                if (find == null) return;
                _account = find;
                DataGet(_account);
                txtName.SelectAll();
                txtName.Focus();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // In Insert, DataSet has already written the generated number into _account.AID,
                // so LastId gets it.
                if (!DataSet(_account)) return;
                LastId = _account.AID;
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }



        #endregion
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void chkCurr_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also clears the selection, so the combo and the stored PID of 0 agree.
            cbxPrice.Enabled = chkPrice.Checked;
            if (!chkPrice.Checked) cbxPrice.SelectedIndex = -1;
        }
        private void BtnChangeAccount_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs both the loaded number and a new one; otherwise it returns silently.
                if (string.IsNullOrEmpty(lblOldAccountNumber.Text) ||
                    string.IsNullOrEmpty(txtAccountNumber.Text.Trim()))
                    return;
                // The source number comes from the label filled by DataGet, not from the edited
                // text box.
                var fromAcc = CodeTecNumbers.GetIntegerNumber(lblOldAccountNumber.Text);
                var toAcc = CodeTecNumbers.GetIntegerNumber(txtAccountNumber.Text.Trim());
                Cursor.Current = Cursors.WaitCursor;
                // The renumbering uses its own context, so _ctx and its tracked _account are left
                // alone.
                using (var db = new DbContext())
                {
                    // Existence is checked by AID across all types.
                    var checkFrom = db.accounts.Any(s => s.AID == fromAcc);
                    if (!checkFrom)
                    {
                        errorProvider1.SetError(lblOldAccountNumber, Resources.msg_DoesNotExists);
                        errorProvider1.SetIconAlignment(lblOldAccountNumber, ErrorIconAlignment.MiddleLeft);
                        return;
                    }
                    var checkTo = db.accounts.Any(s => s.AID == toAcc);
                    // The target number must not be in use.
                    if (checkTo)
                    {
                        errorProvider1.SetError(txtAccountNumber, Resources.msg_Exists);
                        errorProvider1.SetIconAlignment(txtAccountNumber, ErrorIconAlignment.MiddleLeft);
                        return;
                    }
                    // UpdateAid and SaveChanges commit together or roll back together.
                    using (var transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // The selected type's TID is passed to UpdateAid along with both
                            // numbers.
                            var tid = CodeTecNumbers.GetIntegerNumber(cbxType.SelectedValue);
                            db.UpdateAid(fromAcc, toAcc, tid);
                            db.SaveChanges();
                            transaction.Commit();
                            // Runs for both numbers, and only after the commit.
                            MyDb.CheckAccounts(false, fromAcc);
                            MyDb.CheckAccounts(false, toAcc);
                            Msg.ShowOkMessage();
                        }
                        catch (Exception ex)
                        {
                            // On failure the transaction is rolled back and the cursor reset, and
                            // the form keeps its old context and record.
                            transaction.Rollback();
                            Msg.ShowErrorMessageWithLog(ex);
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                }
                // The fresh context is created only after a commit. First then throws when toAcc
                // does not exist, and the outer catch restores the cursor.
                _ctx = new DbContext();
                // Reloads the account under its new number.
                _account = _ctx.accounts.First(s => s.AID == toAcc);
                DataGet(_account);
                // Clears icons left by earlier failed renumber attempts.
                errorProvider1.Clear();
                // The cursor is reset here on success and in the catch on failure. The early
                // existence-check returns above skip both.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Resets the cursor before reporting any error thrown outside the inner
                // transaction block.
                Cursor.Current = Cursors.Default;
                Msg.ShowErrorMessageWithLog(ex);
            }
        }
        #endregion DESIGN

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1 and toolTip1, so they are disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageAccount));
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblRequired = new System.Windows.Forms.Label();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblNotes = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tblNavigation = new System.Windows.Forms.TableLayoutPanel();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblOldAccountNumber = new System.Windows.Forms.Label();
			this.cbxType = new Syncfusion.Windows.Forms.Tools.MultiColumnComboBox();
			this.lblReq1 = new System.Windows.Forms.Label();
			this.lblReq2 = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.txtAccountNumber = new System.Windows.Forms.TextBox();
			this.lblAccountNb = new System.Windows.Forms.Label();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.cbxCurr = new System.Windows.Forms.ComboBox();
			this.lblCat = new System.Windows.Forms.Label();
			this.lblJob = new System.Windows.Forms.Label();
			this.cbxCat = new System.Windows.Forms.ComboBox();
			this.cbxJob = new System.Windows.Forms.ComboBox();
			this.blbDueDays = new System.Windows.Forms.Label();
			this.txtDueDays = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
			this.lblDisc = new System.Windows.Forms.Label();
			this.txtDiscount = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
			this.chkPrice = new System.Windows.Forms.CheckBox();
			this.cbxPrice = new System.Windows.Forms.ComboBox();
			this.rtxNotes = new System.Windows.Forms.RichTextBox();
			this.lblSalary = new System.Windows.Forms.Label();
			this.txtSalary = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
			this.lblDept = new System.Windows.Forms.Label();
			this.cbxDept = new System.Windows.Forms.ComboBox();
			this.cbxContact = new System.Windows.Forms.ComboBox();
			this.lblContact = new System.Windows.Forms.Label();
			this.btnChangeAccount = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.tblNavigation.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = System.Drawing.Color.White;
			this.btnOk.ForeColor = System.Drawing.Color.Green;
			this.btnOk.Image = global::Prime.Properties.Resources.img_Ok;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.White;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ForeColor = System.Drawing.Color.Red;
			this.btnClose.Image = global::Prime.Properties.Resources.cancel;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = false;
			// 
			// lblRequired
			// 
			resources.ApplyResources(this.lblRequired, "lblRequired");
			this.lblRequired.BackColor = System.Drawing.Color.Transparent;
			this.lblRequired.ForeColor = System.Drawing.Color.Red;
			this.lblRequired.Name = "lblRequired";
			// 
			// chkActive
			// 
			resources.ApplyResources(this.chkActive, "chkActive");
			this.chkActive.Checked = true;
			this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActive.Name = "chkActive";
			this.chkActive.UseVisualStyleBackColor = true;
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtAddress
			// 
			resources.ApplyResources(this.txtAddress, "txtAddress");
			this.tableLayoutPanel1.SetColumnSpan(this.txtAddress, 2);
			this.txtAddress.Name = "txtAddress";
			this.tableLayoutPanel1.SetRowSpan(this.txtAddress, 2);
			// 
			// lblAddress
			// 
			resources.ApplyResources(this.lblAddress, "lblAddress");
			this.lblAddress.Name = "lblAddress";
			// 
			// lblNotes
			// 
			resources.ApplyResources(this.lblNotes, "lblNotes");
			this.lblNotes.Name = "lblNotes";
			// 
			// txtEmail
			// 
			resources.ApplyResources(this.txtEmail, "txtEmail");
			this.tableLayoutPanel1.SetColumnSpan(this.txtEmail, 2);
			this.txtEmail.Name = "txtEmail";
			// 
			// lblEmail
			// 
			resources.ApplyResources(this.lblEmail, "lblEmail");
			this.lblEmail.Name = "lblEmail";
			// 
			// txtPhone
			// 
			resources.ApplyResources(this.txtPhone, "txtPhone");
			this.tableLayoutPanel1.SetColumnSpan(this.txtPhone, 2);
			this.txtPhone.Name = "txtPhone";
			// 
			// lblPhone
			// 
			resources.ApplyResources(this.lblPhone, "lblPhone");
			this.lblPhone.Name = "lblPhone";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.tableLayoutPanel1.SetColumnSpan(this.txtName, 2);
			this.txtName.Name = "txtName";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tblNavigation);
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.btnOk);
			this.panel1.Controls.Add(this.lblRequired);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// tblNavigation
			// 
			resources.ApplyResources(this.tblNavigation, "tblNavigation");
			this.tblNavigation.Controls.Add(this.btnAdd, 2, 0);
			this.tblNavigation.Controls.Add(this.btnNext, 4, 0);
			this.tblNavigation.Controls.Add(this.btnPrevious, 0, 0);
			this.tblNavigation.Name = "tblNavigation";
			// 
			// btnAdd
			// 
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.BackColor = System.Drawing.Color.White;
			this.btnAdd.Image = global::Prime.Properties.Resources.Add_New_Person_Blue;
			this.btnAdd.Name = "btnAdd";
			this.toolTip1.SetToolTip(this.btnAdd, resources.GetString("btnAdd.ToolTip"));
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.BackColor = System.Drawing.Color.White;
			this.btnNext.Image = global::Prime.Properties.Resources.img_Forward1;
			this.btnNext.Name = "btnNext";
			this.toolTip1.SetToolTip(this.btnNext, resources.GetString("btnNext.ToolTip"));
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrevious
			// 
			resources.ApplyResources(this.btnPrevious, "btnPrevious");
			this.btnPrevious.BackColor = System.Drawing.Color.White;
			this.btnPrevious.Image = global::Prime.Properties.Resources.img_Backward1;
			this.btnPrevious.Name = "btnPrevious";
			this.toolTip1.SetToolTip(this.btnPrevious, resources.GetString("btnPrevious.ToolTip"));
			this.btnPrevious.UseVisualStyleBackColor = false;
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.lblOldAccountNumber, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.cbxType, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblEmail, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.txtEmail, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.txtAddress, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblPhone, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtPhone, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblReq2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblType, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtAccountNumber, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblAccountNb, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCurrency, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.cbxCurr, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblCat, 5, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblJob, 5, 3);
			this.tableLayoutPanel1.Controls.Add(this.cbxCat, 7, 2);
			this.tableLayoutPanel1.Controls.Add(this.cbxJob, 7, 3);
			this.tableLayoutPanel1.Controls.Add(this.blbDueDays, 5, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtDueDays, 7, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblDisc, 5, 6);
			this.tableLayoutPanel1.Controls.Add(this.txtDiscount, 7, 6);
			this.tableLayoutPanel1.Controls.Add(this.chkPrice, 5, 7);
			this.tableLayoutPanel1.Controls.Add(this.cbxPrice, 7, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblNotes, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.rtxNotes, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblSalary, 5, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtSalary, 7, 4);
			this.tableLayoutPanel1.Controls.Add(this.chkActive, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblDept, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.cbxDept, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.cbxContact, 7, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblContact, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnChangeAccount, 3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// lblOldAccountNumber
			// 
			resources.ApplyResources(this.lblOldAccountNumber, "lblOldAccountNumber");
			this.lblOldAccountNumber.Name = "lblOldAccountNumber";
			// 
			// cbxType
			// 
			this.cbxType.AllowFiltering = false;
			this.cbxType.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			resources.ApplyResources(this.cbxType, "cbxType");
			this.cbxType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cbxType.BeforeTouchSize = new System.Drawing.Size(300, 21);
			this.tableLayoutPanel1.SetColumnSpan(this.cbxType, 2);
			this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxType.Filter = null;
			this.cbxType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
			this.cbxType.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(165)))), ((int)(((byte)(220)))));
			this.cbxType.Name = "cbxType";
			this.cbxType.ScrollMetroColorTable = metroColorTable1;
			this.cbxType.Style = Syncfusion.Windows.Forms.VisualStyle.Metro;
			this.cbxType.ThemeName = "Office2016Colorful";
			this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
			// 
			// lblReq1
			// 
			resources.ApplyResources(this.lblReq1, "lblReq1");
			this.lblReq1.BackColor = System.Drawing.Color.Transparent;
			this.lblReq1.ForeColor = System.Drawing.Color.Red;
			this.lblReq1.Name = "lblReq1";
			// 
			// lblReq2
			// 
			resources.ApplyResources(this.lblReq2, "lblReq2");
			this.lblReq2.BackColor = System.Drawing.Color.Transparent;
			this.lblReq2.ForeColor = System.Drawing.Color.Red;
			this.lblReq2.Name = "lblReq2";
			// 
			// lblType
			// 
			resources.ApplyResources(this.lblType, "lblType");
			this.lblType.Name = "lblType";
			// 
			// txtAccountNumber
			// 
			resources.ApplyResources(this.txtAccountNumber, "txtAccountNumber");
			this.txtAccountNumber.Name = "txtAccountNumber";
			// 
			// lblAccountNb
			// 
			resources.ApplyResources(this.lblAccountNb, "lblAccountNb");
			this.lblAccountNb.Name = "lblAccountNb";
			// 
			// lblCurrency
			// 
			resources.ApplyResources(this.lblCurrency, "lblCurrency");
			this.lblCurrency.Name = "lblCurrency";
			// 
			// cbxCurr
			// 
			resources.ApplyResources(this.cbxCurr, "cbxCurr");
			this.tableLayoutPanel1.SetColumnSpan(this.cbxCurr, 2);
			this.cbxCurr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCurr.FormattingEnabled = true;
			this.cbxCurr.Name = "cbxCurr";
			// 
			// lblCat
			// 
			resources.ApplyResources(this.lblCat, "lblCat");
			this.lblCat.Name = "lblCat";
			// 
			// lblJob
			// 
			resources.ApplyResources(this.lblJob, "lblJob");
			this.lblJob.Name = "lblJob";
			// 
			// cbxCat
			// 
			resources.ApplyResources(this.cbxCat, "cbxCat");
			this.cbxCat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxCat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCat.FormattingEnabled = true;
			this.cbxCat.Name = "cbxCat";
			// 
			// cbxJob
			// 
			resources.ApplyResources(this.cbxJob, "cbxJob");
			this.cbxJob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxJob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxJob.FormattingEnabled = true;
			this.cbxJob.Name = "cbxJob";
			// 
			// blbDueDays
			// 
			resources.ApplyResources(this.blbDueDays, "blbDueDays");
			this.blbDueDays.Name = "blbDueDays";
			// 
			// txtDueDays
			// 
			resources.ApplyResources(this.txtDueDays, "txtDueDays");
			this.txtDueDays.BeforeTouchSize = new System.Drawing.Size(260, 21);
			this.txtDueDays.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDueDays.IntegerValue = ((long)(0));
			this.txtDueDays.Name = "txtDueDays";
			// 
			// lblDisc
			// 
			resources.ApplyResources(this.lblDisc, "lblDisc");
			this.lblDisc.Name = "lblDisc";
			// 
			// txtDiscount
			// 
			resources.ApplyResources(this.txtDiscount, "txtDiscount");
			this.txtDiscount.BeforeTouchSize = new System.Drawing.Size(260, 21);
			this.txtDiscount.DoubleValue = 0D;
			this.txtDiscount.Name = "txtDiscount";
			// 
			// chkPrice
			// 
			resources.ApplyResources(this.chkPrice, "chkPrice");
			this.chkPrice.Name = "chkPrice";
			this.chkPrice.UseVisualStyleBackColor = true;
			this.chkPrice.CheckedChanged += new System.EventHandler(this.chkCurr_CheckedChanged);
			// 
			// cbxPrice
			// 
			resources.ApplyResources(this.cbxPrice, "cbxPrice");
			this.cbxPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPrice.FormattingEnabled = true;
			this.cbxPrice.Name = "cbxPrice";
			// 
			// rtxNotes
			// 
			resources.ApplyResources(this.rtxNotes, "rtxNotes");
			this.tableLayoutPanel1.SetColumnSpan(this.rtxNotes, 6);
			this.rtxNotes.Name = "rtxNotes";
			this.tableLayoutPanel1.SetRowSpan(this.rtxNotes, 2);
			// 
			// lblSalary
			// 
			resources.ApplyResources(this.lblSalary, "lblSalary");
			this.lblSalary.Name = "lblSalary";
			// 
			// txtSalary
			// 
			resources.ApplyResources(this.txtSalary, "txtSalary");
			this.txtSalary.BeforeTouchSize = new System.Drawing.Size(260, 21);
			this.txtSalary.DoubleValue = 0D;
			this.txtSalary.Name = "txtSalary";
			// 
			// lblDept
			// 
			resources.ApplyResources(this.lblDept, "lblDept");
			this.lblDept.Name = "lblDept";
			// 
			// cbxDept
			// 
			resources.ApplyResources(this.cbxDept, "cbxDept");
			this.cbxDept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxDept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDept.FormattingEnabled = true;
			this.cbxDept.Name = "cbxDept";
			// 
			// cbxContact
			// 
			resources.ApplyResources(this.cbxContact, "cbxContact");
			this.cbxContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxContact.FormattingEnabled = true;
			this.cbxContact.Name = "cbxContact";
			// 
			// lblContact
			// 
			resources.ApplyResources(this.lblContact, "lblContact");
			this.lblContact.Name = "lblContact";
			// 
			// btnChangeAccount
			// 
			resources.ApplyResources(this.btnChangeAccount, "btnChangeAccount");
			this.btnChangeAccount.BackColor = System.Drawing.Color.LightGray;
			this.btnChangeAccount.Image = global::Prime.Properties.Resources.img_Refresh10;
			this.btnChangeAccount.Name = "btnChangeAccount";
			this.btnChangeAccount.UseVisualStyleBackColor = false;
			this.btnChangeAccount.Click += new System.EventHandler(this.BtnChangeAccount_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// $this
			// 
			this.Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.IconOptions.Image = global::Prime.Properties.Resources.img_Account;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmManageAccount";
			this.ShowInTaskbar = false;
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmManageAccount_HelpButtonClicked);
			this.Load += new System.EventHandler(this.frmManageAccount_Load);
			this.Shown += new System.EventHandler(this.frmManageAccount_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageAccount_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tblNavigation.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RichTextBox rtxNotes;
        /// <summary>
        /// Shows validation icons; DataSet and BtnChangeAccount clear it before setting new errors.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TableLayoutPanel tblNavigation;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblAccountNb;
        private System.Windows.Forms.Label lblReq1;
        private System.Windows.Forms.Label lblReq2;
        /// <summary>
        /// Holds the AID. In Insert an empty box or 0 leads to a generated number; in Update the
        /// value is what DataSet stores.
        /// </summary>
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.Label blbDueDays;
        private System.Windows.Forms.Label lblDisc;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtDueDays;
        private System.Windows.Forms.ComboBox cbxCurr;
        private System.Windows.Forms.ComboBox cbxPrice;
        private System.Windows.Forms.CheckBox chkPrice;
        private System.Windows.Forms.Label lblCurrency;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtDiscount;
        private System.Windows.Forms.Label lblSalary;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtSalary;
        private System.Windows.Forms.ComboBox cbxContact;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.Label lblCat;
        private System.Windows.Forms.Label lblJob;
        private System.Windows.Forms.ComboBox cbxDept;
        private System.Windows.Forms.ComboBox cbxCat;
        private System.Windows.Forms.ComboBox cbxJob;
        /// <summary>
        /// Its SelectedValue supplies the TID used for numbering, for the duplicate check and for
        /// renumbering.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox cbxType;
        private System.Windows.Forms.Button btnChangeAccount;
        /// <summary>
        /// Holds the AID as it was last loaded; BtnChangeAccount uses it as the source number.
        /// </summary>
        private System.Windows.Forms.Label lblOldAccountNumber;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
