namespace PrimePOS
{
    partial class FrmPayments
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayments));
            this.tblPayment = new System.Windows.Forms.TableLayoutPanel();
            this.tblDiscountPerc = new System.Windows.Forms.TableLayoutPanel();
            this.txtDiscountPerc = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.btnDiscountPerc = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.lblCashRemaining = new System.Windows.Forms.Label();
            this.lblDiscountPerc = new System.Windows.Forms.Label();
            this.lblCashTendered = new System.Windows.Forms.Label();
            this.txtSubtotal = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtTotal = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtCashTendered = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.txtCashRemaining = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.btnPay = new System.Windows.Forms.Button();
            this.lblLine = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.btnChooseCustomer = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnChoose = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txtCustomer = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.lblDiscountAmount = new System.Windows.Forms.Label();
            this.tblDiscountAmount = new System.Windows.Forms.TableLayoutPanel();
            this.txtDiscountAmount = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.btnDiscountAmount = new System.Windows.Forms.Button();
            this.tblPayment.SuspendLayout();
            this.tblDiscountPerc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTendered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTendered.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashRemaining.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChooseCustomer)).BeginInit();
            this.btnChooseCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            this.tblDiscountAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // tblPayment
            // 
            this.tblPayment.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblPayment, "tblPayment");
            this.tblPayment.Controls.Add(this.tblDiscountPerc, 1, 5);
            this.tblPayment.Controls.Add(this.btnCancel, 0, 11);
            this.tblPayment.Controls.Add(this.lblTotal, 0, 7);
            this.tblPayment.Controls.Add(this.lblSubtotal, 0, 4);
            this.tblPayment.Controls.Add(this.lblCashRemaining, 0, 9);
            this.tblPayment.Controls.Add(this.lblDiscountPerc, 0, 5);
            this.tblPayment.Controls.Add(this.lblCashTendered, 0, 8);
            this.tblPayment.Controls.Add(this.txtSubtotal, 1, 4);
            this.tblPayment.Controls.Add(this.txtTotal, 1, 7);
            this.tblPayment.Controls.Add(this.txtCashTendered, 1, 8);
            this.tblPayment.Controls.Add(this.txtCashRemaining, 1, 9);
            this.tblPayment.Controls.Add(this.btnPay, 1, 11);
            this.tblPayment.Controls.Add(this.lblLine, 0, 3);
            this.tblPayment.Controls.Add(this.lblCustomer, 0, 0);
            this.tblPayment.Controls.Add(this.lblAddress, 0, 1);
            this.tblPayment.Controls.Add(this.lblPhone, 0, 2);
            this.tblPayment.Controls.Add(this.txtAddress, 1, 1);
            this.tblPayment.Controls.Add(this.txtPhone, 1, 2);
            this.tblPayment.Controls.Add(this.btnChooseCustomer, 1, 0);
            this.tblPayment.Controls.Add(this.chkPrint, 1, 10);
            this.tblPayment.Controls.Add(this.lblDiscountAmount, 0, 6);
            this.tblPayment.Controls.Add(this.tblDiscountAmount, 1, 6);
            this.tblPayment.Name = "tblPayment";
            // 
            // tblDiscountPerc
            // 
            resources.ApplyResources(this.tblDiscountPerc, "tblDiscountPerc");
            this.tblDiscountPerc.Controls.Add(this.txtDiscountPerc, 0, 0);
            this.tblDiscountPerc.Controls.Add(this.btnDiscountPerc, 1, 0);
            this.tblDiscountPerc.Name = "tblDiscountPerc";
            // 
            // txtDiscountPerc
            // 
            resources.ApplyResources(this.txtDiscountPerc, "txtDiscountPerc");
            this.txtDiscountPerc.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.ThemeName = "Default";
            this.txtDiscountPerc.ThemeStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDiscountPerc.TextChanged += new System.EventHandler(this.Calculate_TextChanged);
            // 
            // btnDiscountPerc
            // 
            resources.ApplyResources(this.btnDiscountPerc, "btnDiscountPerc");
            this.btnDiscountPerc.BackColor = System.Drawing.Color.White;
            this.btnDiscountPerc.FlatAppearance.BorderSize = 0;
            this.btnDiscountPerc.Name = "btnDiscountPerc";
            this.btnDiscountPerc.TabStop = false;
            this.btnDiscountPerc.UseVisualStyleBackColor = false;
            this.btnDiscountPerc.Click += new System.EventHandler(this.btnDiscountPerc_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // lblSubtotal
            // 
            resources.ApplyResources(this.lblSubtotal, "lblSubtotal");
            this.lblSubtotal.Name = "lblSubtotal";
            // 
            // lblCashRemaining
            // 
            resources.ApplyResources(this.lblCashRemaining, "lblCashRemaining");
            this.lblCashRemaining.Name = "lblCashRemaining";
            // 
            // lblDiscountPerc
            // 
            resources.ApplyResources(this.lblDiscountPerc, "lblDiscountPerc");
            this.lblDiscountPerc.Name = "lblDiscountPerc";
            // 
            // lblCashTendered
            // 
            resources.ApplyResources(this.lblCashTendered, "lblCashTendered");
            this.lblCashTendered.Name = "lblCashTendered";
            // 
            // txtSubtotal
            // 
            resources.ApplyResources(this.txtSubtotal, "txtSubtotal");
            this.txtSubtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSubtotal.BeforeTouchSize = new System.Drawing.Size(430, 29);
            this.txtSubtotal.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtSubtotal.CalculatorButton.ButtonType = ((Syncfusion.Windows.Forms.Tools.ButtonTypes)(1));
            this.txtSubtotal.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtSubtotal.CalculatorButton.Image")));
            this.txtSubtotal.CalculatorButton.Name = "";
            this.txtSubtotal.CalculatorButton.PreferredWidth = 24;
            this.txtSubtotal.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtSubtotal.CalculatorButton.TabIndex")));
            this.txtSubtotal.CalculatorButton.ThemeName = "WindowsXP";
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ShowCalculator = false;
            // 
            // 
            // 
            this.txtSubtotal.TextBox.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSubtotal.TextBox.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtSubtotal.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubtotal.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtSubtotal.TextBox.EnableTouchMode = true;
            this.txtSubtotal.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("txtSubtotal.TextBox.Font")));
            this.txtSubtotal.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtSubtotal.TextBox.Location")));
            this.txtSubtotal.TextBox.Name = "";
            this.txtSubtotal.TextBox.ReadOnly = true;
            this.txtSubtotal.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtSubtotal.TextBox.Size")));
            this.txtSubtotal.TextBox.TabIndex = ((int)(resources.GetObject("txtSubtotal.TextBox.TabIndex")));
            this.txtSubtotal.TextBox.Text = resources.GetString("txtSubtotal.TextBox.Text");
            this.txtSubtotal.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtSubtotal.TextBox.TextAlign")));
            this.txtSubtotal.TextBox.ThemeName = "Default";
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTotal.BeforeTouchSize = new System.Drawing.Size(430, 29);
            this.txtTotal.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtTotal.CalculatorButton.ButtonType = ((Syncfusion.Windows.Forms.Tools.ButtonTypes)(1));
            this.txtTotal.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtTotal.CalculatorButton.Image")));
            this.txtTotal.CalculatorButton.Name = "";
            this.txtTotal.CalculatorButton.PreferredWidth = 24;
            this.txtTotal.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtTotal.CalculatorButton.TabIndex")));
            this.txtTotal.CalculatorButton.ThemeName = "WindowsXP";
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ShowCalculator = false;
            // 
            // 
            // 
            this.txtTotal.TextBox.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTotal.TextBox.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtTotal.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotal.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotal.TextBox.EnableTouchMode = true;
            this.txtTotal.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("txtTotal.TextBox.Font")));
            this.txtTotal.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtTotal.TextBox.Location")));
            this.txtTotal.TextBox.Name = "";
            this.txtTotal.TextBox.ReadOnly = true;
            this.txtTotal.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtTotal.TextBox.Size")));
            this.txtTotal.TextBox.TabIndex = ((int)(resources.GetObject("txtTotal.TextBox.TabIndex")));
            this.txtTotal.TextBox.Text = resources.GetString("txtTotal.TextBox.Text");
            this.txtTotal.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtTotal.TextBox.TextAlign")));
            this.txtTotal.TextBox.ThemeName = "Default";
            // 
            // txtCashTendered
            // 
            resources.ApplyResources(this.txtCashTendered, "txtCashTendered");
            this.txtCashTendered.BeforeTouchSize = new System.Drawing.Size(430, 29);
            this.txtCashTendered.ButtonStyle = ((Syncfusion.Windows.Forms.ButtonAppearance)(8));
            this.txtCashTendered.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtCashTendered.CalculatorButton.BorderStyleAdv = ((Syncfusion.Windows.Forms.ButtonAdvBorderStyle)(9));
            this.txtCashTendered.CalculatorButton.ButtonType = ((Syncfusion.Windows.Forms.Tools.ButtonTypes)(1));
            this.txtCashTendered.CalculatorButton.ComboEditBackColor = System.Drawing.SystemColors.Window;
            this.txtCashTendered.CalculatorButton.ForeColor = System.Drawing.Color.White;
            this.txtCashTendered.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtCashTendered.CalculatorButton.Image")));
            this.txtCashTendered.CalculatorButton.Name = "";
            this.txtCashTendered.CalculatorButton.PreferredWidth = 50;
            this.txtCashTendered.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtCashTendered.CalculatorButton.TabIndex")));
            this.txtCashTendered.CalculatorButton.ThemeName = "Metro";
            this.txtCashTendered.Name = "txtCashTendered";
            // 
            // 
            // 
            this.txtCashTendered.TextBox.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtCashTendered.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashTendered.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCashTendered.TextBox.EnableTouchMode = true;
            this.txtCashTendered.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("txtCashTendered.TextBox.Font")));
            this.txtCashTendered.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtCashTendered.TextBox.Location")));
            this.txtCashTendered.TextBox.Name = "";
            this.txtCashTendered.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtCashTendered.TextBox.Size")));
            this.txtCashTendered.TextBox.TabIndex = ((int)(resources.GetObject("txtCashTendered.TextBox.TabIndex")));
            this.txtCashTendered.TextBox.Text = resources.GetString("txtCashTendered.TextBox.Text");
            this.txtCashTendered.TextBox.ThemeName = "Default";
            this.txtCashTendered.TextBox.TextChanged += new System.EventHandler(this.Calculate_TextChanged);
            this.txtCashTendered.ThemeName = "Metro";
            this.txtCashTendered.UseVisualStyle = true;
            // 
            // txtCashRemaining
            // 
            resources.ApplyResources(this.txtCashRemaining, "txtCashRemaining");
            this.txtCashRemaining.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCashRemaining.BeforeTouchSize = new System.Drawing.Size(430, 29);
            this.txtCashRemaining.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtCashRemaining.CalculatorButton.ButtonType = ((Syncfusion.Windows.Forms.Tools.ButtonTypes)(1));
            this.txtCashRemaining.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtCashRemaining.CalculatorButton.Image")));
            this.txtCashRemaining.CalculatorButton.Name = "";
            this.txtCashRemaining.CalculatorButton.PreferredWidth = 24;
            this.txtCashRemaining.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtCashRemaining.CalculatorButton.TabIndex")));
            this.txtCashRemaining.CalculatorButton.ThemeName = "WindowsXP";
            this.txtCashRemaining.Name = "txtCashRemaining";
            this.txtCashRemaining.ShowCalculator = false;
            // 
            // 
            // 
            this.txtCashRemaining.TextBox.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCashRemaining.TextBox.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtCashRemaining.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashRemaining.TextBox.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCashRemaining.TextBox.EnableTouchMode = true;
            this.txtCashRemaining.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("txtCashRemaining.TextBox.Font")));
            this.txtCashRemaining.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtCashRemaining.TextBox.Location")));
            this.txtCashRemaining.TextBox.Name = "";
            this.txtCashRemaining.TextBox.ReadOnly = true;
            this.txtCashRemaining.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtCashRemaining.TextBox.Size")));
            this.txtCashRemaining.TextBox.TabIndex = ((int)(resources.GetObject("txtCashRemaining.TextBox.TabIndex")));
            this.txtCashRemaining.TextBox.Text = resources.GetString("txtCashRemaining.TextBox.Text");
            this.txtCashRemaining.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtCashRemaining.TextBox.TextAlign")));
            this.txtCashRemaining.TextBox.ThemeName = "Default";
            // 
            // btnPay
            // 
            resources.ApplyResources(this.btnPay, "btnPay");
            this.btnPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnPay.Name = "btnPay";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // lblLine
            // 
            resources.ApplyResources(this.lblLine, "lblLine");
            this.lblLine.BackColor = System.Drawing.Color.Black;
            this.tblPayment.SetColumnSpan(this.lblLine, 2);
            this.lblLine.Name = "lblLine";
            // 
            // lblCustomer
            // 
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            this.lblCustomer.Name = "lblCustomer";
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // lblPhone
            // 
            resources.ApplyResources(this.lblPhone, "lblPhone");
            this.lblPhone.Name = "lblPhone";
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            // 
            // txtPhone
            // 
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            // 
            // btnChooseCustomer
            // 
            resources.ApplyResources(this.btnChooseCustomer, "btnChooseCustomer");
            this.btnChooseCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.btnChooseCustomer.BeforeTouchSize = new System.Drawing.Size(430, 27);
            this.btnChooseCustomer.Buttons.Add(this.btnChoose);
            this.btnChooseCustomer.Controls.Add(this.btnChoose);
            this.btnChooseCustomer.Controls.Add(this.txtCustomer);
            this.btnChooseCustomer.Name = "btnChooseCustomer";
            this.btnChooseCustomer.TextBox = this.txtCustomer;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnChoose.BeforeTouchSize = new System.Drawing.Size(50, 23);
            this.btnChoose.ButtonType = ((Syncfusion.Windows.Forms.Tools.ButtonTypes)(11));
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.PreferredWidth = 50;
            this.btnChoose.ThemeName = "WindowsXP";
            this.btnChoose.Click += new System.EventHandler(this.BtnChoose_Click);
            // 
            // txtCustomer
            // 
            this.txtCustomer.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtCustomer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtCustomer, "txtCustomer");
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            // 
            // chkPrint
            // 
            resources.ApplyResources(this.chkPrint, "chkPrint");
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // lblDiscountAmount
            // 
            resources.ApplyResources(this.lblDiscountAmount, "lblDiscountAmount");
            this.lblDiscountAmount.Name = "lblDiscountAmount";
            // 
            // tblDiscountAmount
            // 
            resources.ApplyResources(this.tblDiscountAmount, "tblDiscountAmount");
            this.tblDiscountAmount.Controls.Add(this.txtDiscountAmount, 0, 0);
            this.tblDiscountAmount.Controls.Add(this.btnDiscountAmount, 1, 0);
            this.tblDiscountAmount.Name = "tblDiscountAmount";
            // 
            // txtDiscountAmount
            // 
            resources.ApplyResources(this.txtDiscountAmount, "txtDiscountAmount");
            this.txtDiscountAmount.BeforeTouchSize = new System.Drawing.Size(374, 28);
            this.txtDiscountAmount.DoubleValue = 0D;
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.TextChanged += new System.EventHandler(this.Calculate_TextChanged);
            // 
            // btnDiscountAmount
            // 
            resources.ApplyResources(this.btnDiscountAmount, "btnDiscountAmount");
            this.btnDiscountAmount.BackColor = System.Drawing.Color.White;
            this.btnDiscountAmount.FlatAppearance.BorderSize = 0;
            this.btnDiscountAmount.Name = "btnDiscountAmount";
            this.btnDiscountAmount.TabStop = false;
            this.btnDiscountAmount.UseVisualStyleBackColor = false;
            this.btnDiscountAmount.Click += new System.EventHandler(this.btnDiscountAmount_Click);
            // 
            // FrmPayments
            // 
            this.AcceptButton = this.btnPay;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tblPayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPayments";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmPayments_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmPayments_Load);
            this.Shown += new System.EventHandler(this.FrmPayments_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayments_KeyDown);
            this.tblPayment.ResumeLayout(false);
            this.tblPayment.PerformLayout();
            this.tblDiscountPerc.ResumeLayout(false);
            this.tblDiscountPerc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTendered.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTendered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashRemaining.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChooseCustomer)).EndInit();
            this.btnChooseCustomer.ResumeLayout(false);
            this.btnChooseCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            this.tblDiscountAmount.ResumeLayout(false);
            this.tblDiscountAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblPayment;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label lblCashTendered;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Label lblDiscountPerc;
        private System.Windows.Forms.Label lblCashRemaining;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnCancel;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtSubtotal;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtTotal;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtCashTendered;
        private Syncfusion.Windows.Forms.Tools.CurrencyEdit txtCashRemaining;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtPhone;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit btnChooseCustomer;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnChoose;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCustomer;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.Label lblDiscountAmount;
        private System.Windows.Forms.TableLayoutPanel tblDiscountPerc;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox txtDiscountPerc;
        private System.Windows.Forms.TableLayoutPanel tblDiscountAmount;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtDiscountAmount;
        private System.Windows.Forms.Button btnDiscountPerc;
        private System.Windows.Forms.Button btnDiscountAmount;
    }
}
