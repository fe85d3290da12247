namespace Prime.General
{
    partial class FrmMaintenance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaintenance));
            this.tblTools = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnDeleteTranxInDateInterval = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.cbxTypes = new System.Windows.Forms.ComboBox();
            this.lblSplash = new System.Windows.Forms.Label();
            this.btnCheckPay = new System.Windows.Forms.Button();
            this.btnCheckDueDate = new System.Windows.Forms.Button();
            this.btnMakeAllCategoriesShown = new System.Windows.Forms.Button();
            this.btnDeleteItemQtyZero = new System.Windows.Forms.Button();
            this.btnFixCurRate3 = new System.Windows.Forms.Button();
            this.btnFixDebitsAndCredits = new System.Windows.Forms.Button();
            this.btnFixNovTotal = new System.Windows.Forms.Button();
            this.btnFixTransfersAndPayments = new System.Windows.Forms.Button();
            this.btnCheckMovingAvgCost = new System.Windows.Forms.Button();
            this.btnFillAutoNb = new System.Windows.Forms.Button();
            this.btnSerializeTranxAutoRef = new System.Windows.Forms.Button();
            this.btnResetQty = new System.Windows.Forms.Button();
            this.tblTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblTools
            // 
            this.tblTools.ColumnCount = 3;
            this.tblTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTools.Controls.Add(this.btnOk, 2, 10);
            this.tblTools.Controls.Add(this.dteFrom, 0, 0);
            this.tblTools.Controls.Add(this.dteTo, 2, 0);
            this.tblTools.Controls.Add(this.btnDeleteTranxInDateInterval, 0, 2);
            this.tblTools.Controls.Add(this.chkAll, 0, 1);
            this.tblTools.Controls.Add(this.cbxTypes, 2, 1);
            this.tblTools.Controls.Add(this.lblSplash, 1, 9);
            this.tblTools.Controls.Add(this.btnCheckPay, 0, 3);
            this.tblTools.Controls.Add(this.btnCheckDueDate, 0, 4);
            this.tblTools.Controls.Add(this.btnMakeAllCategoriesShown, 2, 7);
            this.tblTools.Controls.Add(this.btnDeleteItemQtyZero, 2, 8);
            this.tblTools.Controls.Add(this.btnFixCurRate3, 2, 3);
            this.tblTools.Controls.Add(this.btnFixDebitsAndCredits, 2, 4);
            this.tblTools.Controls.Add(this.btnFixNovTotal, 2, 5);
            this.tblTools.Controls.Add(this.btnFixTransfersAndPayments, 2, 6);
            this.tblTools.Controls.Add(this.btnCheckMovingAvgCost, 0, 5);
            this.tblTools.Controls.Add(this.btnFillAutoNb, 0, 6);
            this.tblTools.Controls.Add(this.btnSerializeTranxAutoRef, 0, 7);
            this.tblTools.Controls.Add(this.btnResetQty, 0, 8);
            this.tblTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTools.Location = new System.Drawing.Point(0, 0);
            this.tblTools.Name = "tblTools";
            this.tblTools.RowCount = 11;
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblTools.Size = new System.Drawing.Size(667, 432);
            this.tblTools.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("MS Reference Sans Serif", 7.8F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.Green;
            this.btnOk.Image = global::Prime.Properties.Resources.img_Ok;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOk.Location = new System.Drawing.Point(347, 383);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(316, 45);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "Ok";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // dteFrom
            // 
            this.dteFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Location = new System.Drawing.Point(3, 6);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Size = new System.Drawing.Size(317, 22);
            this.dteFrom.TabIndex = 6;
            // 
            // dteTo
            // 
            this.dteTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Location = new System.Drawing.Point(346, 6);
            this.dteTo.Name = "dteTo";
            this.dteTo.Size = new System.Drawing.Size(318, 22);
            this.dteTo.TabIndex = 7;
            // 
            // btnDeleteTranxInDateInterval
            // 
            this.btnDeleteTranxInDateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteTranxInDateInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tblTools.SetColumnSpan(this.btnDeleteTranxInDateInterval, 3);
            this.btnDeleteTranxInDateInterval.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteTranxInDateInterval.Location = new System.Drawing.Point(3, 68);
            this.btnDeleteTranxInDateInterval.Name = "btnDeleteTranxInDateInterval";
            this.btnDeleteTranxInDateInterval.Size = new System.Drawing.Size(661, 36);
            this.btnDeleteTranxInDateInterval.TabIndex = 9;
            this.btnDeleteTranxInDateInterval.Text = "Delete Transactions in Date Interval";
            this.btnDeleteTranxInDateInterval.UseVisualStyleBackColor = false;
            this.btnDeleteTranxInDateInterval.Click += new System.EventHandler(this.btnDeleteTransactionsInDateInterval_Click);
            // 
            // chkAll
            // 
            this.chkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(100, 41);
            this.chkAll.Margin = new System.Windows.Forms.Padding(100, 3, 3, 3);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(220, 18);
            this.chkAll.TabIndex = 12;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // cbxTypes
            // 
            this.cbxTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTypes.FormattingEnabled = true;
            this.cbxTypes.Location = new System.Drawing.Point(346, 39);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(318, 22);
            this.cbxTypes.TabIndex = 13;
            // 
            // lblSplash
            // 
            this.lblSplash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSplash.AutoSize = true;
            this.lblSplash.BackColor = System.Drawing.Color.Gray;
            this.lblSplash.Location = new System.Drawing.Point(323, 359);
            this.lblSplash.Margin = new System.Windows.Forms.Padding(0);
            this.lblSplash.Name = "lblSplash";
            this.lblSplash.Size = new System.Drawing.Size(20, 20);
            this.lblSplash.TabIndex = 15;
            // 
            // btnCheckPay
            // 
            this.btnCheckPay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckPay.BackColor = System.Drawing.Color.White;
            this.btnCheckPay.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.btnCheckPay.Location = new System.Drawing.Point(3, 110);
            this.btnCheckPay.Name = "btnCheckPay";
            this.btnCheckPay.Size = new System.Drawing.Size(317, 36);
            this.btnCheckPay.TabIndex = 13;
            this.btnCheckPay.Text = "Check Payments";
            this.btnCheckPay.UseVisualStyleBackColor = false;
            this.btnCheckPay.Click += new System.EventHandler(this.BtnCheckPay_Click);
            // 
            // btnCheckDueDate
            // 
            this.btnCheckDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckDueDate.BackColor = System.Drawing.Color.White;
            this.btnCheckDueDate.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.btnCheckDueDate.Location = new System.Drawing.Point(3, 152);
            this.btnCheckDueDate.Name = "btnCheckDueDate";
            this.btnCheckDueDate.Size = new System.Drawing.Size(317, 36);
            this.btnCheckDueDate.TabIndex = 14;
            this.btnCheckDueDate.Text = "Check Due Date";
            this.btnCheckDueDate.UseVisualStyleBackColor = false;
            this.btnCheckDueDate.Click += new System.EventHandler(this.BtnCheckDueDate_Click);
            // 
            // btnMakeAllCategoriesShown
            // 
            this.btnMakeAllCategoriesShown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeAllCategoriesShown.BackColor = System.Drawing.Color.White;
            this.btnMakeAllCategoriesShown.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMakeAllCategoriesShown.Location = new System.Drawing.Point(346, 278);
            this.btnMakeAllCategoriesShown.Name = "btnMakeAllCategoriesShown";
            this.btnMakeAllCategoriesShown.Size = new System.Drawing.Size(318, 36);
            this.btnMakeAllCategoriesShown.TabIndex = 8;
            this.btnMakeAllCategoriesShown.Text = "Make all categories shown";
            this.btnMakeAllCategoriesShown.UseVisualStyleBackColor = false;
            this.btnMakeAllCategoriesShown.Click += new System.EventHandler(this.btnMakeAllCategoriesShown_Click);
            // 
            // btnDeleteItemQtyZero
            // 
            this.btnDeleteItemQtyZero.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteItemQtyZero.BackColor = System.Drawing.Color.White;
            this.btnDeleteItemQtyZero.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteItemQtyZero.Location = new System.Drawing.Point(346, 320);
            this.btnDeleteItemQtyZero.Name = "btnDeleteItemQtyZero";
            this.btnDeleteItemQtyZero.Size = new System.Drawing.Size(318, 36);
            this.btnDeleteItemQtyZero.TabIndex = 11;
            this.btnDeleteItemQtyZero.Text = "Remove Unused Stock Items";
            this.btnDeleteItemQtyZero.UseVisualStyleBackColor = false;
            this.btnDeleteItemQtyZero.Click += new System.EventHandler(this.btnDeleteItemQtyZero_Click);
            // 
            // btnFixCurRate3
            // 
            this.btnFixCurRate3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFixCurRate3.BackColor = System.Drawing.Color.White;
            this.btnFixCurRate3.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFixCurRate3.Location = new System.Drawing.Point(346, 110);
            this.btnFixCurRate3.Name = "btnFixCurRate3";
            this.btnFixCurRate3.Size = new System.Drawing.Size(318, 36);
            this.btnFixCurRate3.TabIndex = 8;
            this.btnFixCurRate3.Text = "Fix CurRate3";
            this.btnFixCurRate3.UseVisualStyleBackColor = false;
            this.btnFixCurRate3.Click += new System.EventHandler(this.btnFixCurRate3_Click);
            // 
            // btnFixDebitsAndCredits
            // 
            this.btnFixDebitsAndCredits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFixDebitsAndCredits.BackColor = System.Drawing.Color.White;
            this.btnFixDebitsAndCredits.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFixDebitsAndCredits.Location = new System.Drawing.Point(346, 152);
            this.btnFixDebitsAndCredits.Name = "btnFixDebitsAndCredits";
            this.btnFixDebitsAndCredits.Size = new System.Drawing.Size(318, 36);
            this.btnFixDebitsAndCredits.TabIndex = 8;
            this.btnFixDebitsAndCredits.Text = "Fix All Debits and Credits";
            this.btnFixDebitsAndCredits.UseVisualStyleBackColor = false;
            this.btnFixDebitsAndCredits.Click += new System.EventHandler(this.btnFixDebitsAndCredits_Click);
            // 
            // btnFixNovTotal
            // 
            this.btnFixNovTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFixNovTotal.BackColor = System.Drawing.Color.White;
            this.btnFixNovTotal.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFixNovTotal.Location = new System.Drawing.Point(346, 194);
            this.btnFixNovTotal.Name = "btnFixNovTotal";
            this.btnFixNovTotal.Size = new System.Drawing.Size(318, 36);
            this.btnFixNovTotal.TabIndex = 8;
            this.btnFixNovTotal.Text = "Fix NovTotal";
            this.btnFixNovTotal.UseVisualStyleBackColor = false;
            this.btnFixNovTotal.Click += new System.EventHandler(this.btnFixNovTotal_Click);
            // 
            // btnFixTransfersAndPayments
            // 
            this.btnFixTransfersAndPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFixTransfersAndPayments.BackColor = System.Drawing.Color.White;
            this.btnFixTransfersAndPayments.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFixTransfersAndPayments.Location = new System.Drawing.Point(346, 236);
            this.btnFixTransfersAndPayments.Name = "btnFixTransfersAndPayments";
            this.btnFixTransfersAndPayments.Size = new System.Drawing.Size(318, 36);
            this.btnFixTransfersAndPayments.TabIndex = 8;
            this.btnFixTransfersAndPayments.Text = "Fix Transfers and Payments";
            this.btnFixTransfersAndPayments.UseVisualStyleBackColor = false;
            this.btnFixTransfersAndPayments.Click += new System.EventHandler(this.btnFixTransfersAndPayments_Click);
            // 
            // btnCheckMovingAvgCost
            // 
            this.btnCheckMovingAvgCost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckMovingAvgCost.BackColor = System.Drawing.Color.White;
            this.btnCheckMovingAvgCost.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.btnCheckMovingAvgCost.Location = new System.Drawing.Point(3, 194);
            this.btnCheckMovingAvgCost.Name = "btnCheckMovingAvgCost";
            this.btnCheckMovingAvgCost.Size = new System.Drawing.Size(317, 36);
            this.btnCheckMovingAvgCost.TabIndex = 13;
            this.btnCheckMovingAvgCost.Text = "Check Moving Avg Cost";
            this.btnCheckMovingAvgCost.UseVisualStyleBackColor = false;
            this.btnCheckMovingAvgCost.Click += new System.EventHandler(this.btnCheckMovingAvgCost_Click);
            // 
            // btnFillAutoNb
            // 
            this.btnFillAutoNb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFillAutoNb.BackColor = System.Drawing.Color.White;
            this.btnFillAutoNb.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFillAutoNb.Location = new System.Drawing.Point(3, 236);
            this.btnFillAutoNb.Name = "btnFillAutoNb";
            this.btnFillAutoNb.Size = new System.Drawing.Size(317, 36);
            this.btnFillAutoNb.TabIndex = 8;
            this.btnFillAutoNb.Text = "Fill AutoNb";
            this.btnFillAutoNb.UseVisualStyleBackColor = false;
            this.btnFillAutoNb.Click += new System.EventHandler(this.btnFillAutoNb_Click);
            // 
            // btnSerializeTranxAutoRef
            // 
            this.btnSerializeTranxAutoRef.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerializeTranxAutoRef.BackColor = System.Drawing.Color.White;
            this.btnSerializeTranxAutoRef.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSerializeTranxAutoRef.Location = new System.Drawing.Point(3, 278);
            this.btnSerializeTranxAutoRef.Name = "btnSerializeTranxAutoRef";
            this.btnSerializeTranxAutoRef.Size = new System.Drawing.Size(317, 36);
            this.btnSerializeTranxAutoRef.TabIndex = 8;
            this.btnSerializeTranxAutoRef.Text = "Serialize Transactions AutoRef";
            this.btnSerializeTranxAutoRef.UseVisualStyleBackColor = false;
            this.btnSerializeTranxAutoRef.Click += new System.EventHandler(this.btnSerializeTranxAutoRef_Click);
            // 
            // btnResetQty
            // 
            this.btnResetQty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetQty.BackColor = System.Drawing.Color.White;
            this.btnResetQty.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetQty.Location = new System.Drawing.Point(3, 320);
            this.btnResetQty.Name = "btnResetQty";
            this.btnResetQty.Size = new System.Drawing.Size(317, 36);
            this.btnResetQty.TabIndex = 8;
            this.btnResetQty.Text = "Reset Stock Open Qty";
            this.btnResetQty.UseVisualStyleBackColor = false;
            this.btnResetQty.Click += new System.EventHandler(this.btnResetOpenQty_Click);
            // 
            // FrmMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 432);
            this.Controls.Add(this.tblTools);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Maintenance";
            this.Load += new System.EventHandler(this.FrmMaintenance_Load);
            this.tblTools.ResumeLayout(false);
            this.tblTools.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
