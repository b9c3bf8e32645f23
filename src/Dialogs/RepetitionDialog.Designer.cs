namespace ProgrammablePowerSupply.Dialogs
{
    partial class RepetitionDialog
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRepetitions = new System.Windows.Forms.Label();
            this.labelMinP = new System.Windows.Forms.Label();
            this.labelMaxP = new System.Windows.Forms.Label();
            this.numericRepetitions = new System.Windows.Forms.NumericUpDown();
            this.numericMinP = new System.Windows.Forms.NumericUpDown();
            this.numericMaxP = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepetitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxP)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRepetitions
            // 
            this.labelRepetitions.Location = new System.Drawing.Point(12, 15);
            this.labelRepetitions.Name = "labelRepetitions";
            this.labelRepetitions.Size = new System.Drawing.Size(110, 20);
            this.labelRepetitions.TabIndex = 0;
            this.labelRepetitions.Text = "Repetitions";
            // 
            // labelMinP
            // 
            this.labelMinP.Location = new System.Drawing.Point(12, 45);
            this.labelMinP.Name = "labelMinP";
            this.labelMinP.Size = new System.Drawing.Size(110, 20);
            this.labelMinP.TabIndex = 2;
            this.labelMinP.Text = "First step";
            // 
            // labelMaxP
            // 
            this.labelMaxP.Location = new System.Drawing.Point(12, 75);
            this.labelMaxP.Name = "labelMaxP";
            this.labelMaxP.Size = new System.Drawing.Size(110, 20);
            this.labelMaxP.TabIndex = 4;
            this.labelMaxP.Text = "Last step";
            // 
            // numericRepetitions
            // 
            this.numericRepetitions.Location = new System.Drawing.Point(130, 12);
            this.numericRepetitions.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericRepetitions.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRepetitions.Name = "numericRepetitions";
            this.numericRepetitions.Size = new System.Drawing.Size(90, 20);
            this.numericRepetitions.TabIndex = 1;
            this.numericRepetitions.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericMinP
            // 
            this.numericMinP.Location = new System.Drawing.Point(130, 42);
            this.numericMinP.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinP.Name = "numericMinP";
            this.numericMinP.Size = new System.Drawing.Size(90, 20);
            this.numericMinP.TabIndex = 3;
            this.numericMinP.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericMaxP
            // 
            this.numericMaxP.Location = new System.Drawing.Point(130, 72);
            this.numericMaxP.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxP.Name = "numericMaxP";
            this.numericMaxP.Size = new System.Drawing.Size(90, 20);
            this.numericMaxP.TabIndex = 5;
            this.numericMaxP.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(64, 110);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(145, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // RepetitionDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(234, 147);
            this.Controls.Add(this.labelRepetitions);
            this.Controls.Add(this.numericRepetitions);
            this.Controls.Add(this.labelMinP);
            this.Controls.Add(this.numericMinP);
            this.Controls.Add(this.labelMaxP);
            this.Controls.Add(this.numericMaxP);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepetitionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Run Sequence";
            ((System.ComponentModel.ISupportInitialize)(this.numericRepetitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelRepetitions;
        private System.Windows.Forms.Label labelMinP;
        private System.Windows.Forms.Label labelMaxP;
        private System.Windows.Forms.NumericUpDown numericRepetitions;
        private System.Windows.Forms.NumericUpDown numericMinP;
        private System.Windows.Forms.NumericUpDown numericMaxP;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
