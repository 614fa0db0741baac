namespace MIDI_01
{
    partial class PassForm
    {
        /// <summary>
        /// Vyžadovaná proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_pass;
        private System.Windows.Forms.TextBox tb_pass;
        private System.Windows.Forms.Label lbl_new_pass;
        private System.Windows.Forms.TextBox tb_new_pass;
        private System.Windows.Forms.Label lbl_new_pass_again;
        private System.Windows.Forms.TextBox tb_new_pass_again;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">pravda, když by se měl spravovaný prostředek odstranit; jinak nepravda.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected void InitializeComponent()
        {
            this.lbl_pass = new System.Windows.Forms.Label();
            this.tb_pass = new System.Windows.Forms.TextBox();
            this.lbl_new_pass = new System.Windows.Forms.Label();
            this.tb_new_pass = new System.Windows.Forms.TextBox();
            this.lbl_new_pass_again = new System.Windows.Forms.Label();
            this.tb_new_pass_again = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_pass
            // 
            this.lbl_pass.Location = new System.Drawing.Point(12, 15);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Size = new System.Drawing.Size(110, 13);
            this.lbl_pass.TabIndex = 0;
            this.lbl_pass.Text = "Heslo:";
            this.lbl_pass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_pass
            // 
            this.tb_pass.Location = new System.Drawing.Point(128, 12);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new System.Drawing.Size(150, 20);
            this.tb_pass.TabIndex = 1;
            // 
            // lbl_new_pass
            // 
            this.lbl_new_pass.Location = new System.Drawing.Point(12, 41);
            this.lbl_new_pass.Name = "lbl_new_pass";
            this.lbl_new_pass.Size = new System.Drawing.Size(110, 13);
            this.lbl_new_pass.TabIndex = 2;
            this.lbl_new_pass.Text = "Nové heslo:";
            this.lbl_new_pass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_new_pass
            // 
            this.tb_new_pass.Location = new System.Drawing.Point(128, 38);
            this.tb_new_pass.Name = "tb_new_pass";
            this.tb_new_pass.PasswordChar = '*';
            this.tb_new_pass.Size = new System.Drawing.Size(150, 20);
            this.tb_new_pass.TabIndex = 3;
            // 
            // lbl_new_pass_again
            // 
            this.lbl_new_pass_again.Location = new System.Drawing.Point(12, 67);
            this.lbl_new_pass_again.Name = "lbl_new_pass_again";
            this.lbl_new_pass_again.Size = new System.Drawing.Size(110, 13);
            this.lbl_new_pass_again.TabIndex = 4;
            this.lbl_new_pass_again.Text = "Nové heslo znovu:";
            this.lbl_new_pass_again.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_new_pass_again
            // 
            this.tb_new_pass_again.Location = new System.Drawing.Point(128, 64);
            this.tb_new_pass_again.Name = "tb_new_pass_again";
            this.tb_new_pass_again.PasswordChar = '*';
            this.tb_new_pass_again.Size = new System.Drawing.Size(150, 20);
            this.tb_new_pass_again.TabIndex = 5;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(122, 96);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 6;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(203, 96);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_cancel.TabIndex = 7;
            this.bt_cancel.Text = "Zrušit";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // PassForm
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(290, 131);
            this.Controls.Add(this.lbl_pass);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.lbl_new_pass);
            this.Controls.Add(this.tb_new_pass);
            this.Controls.Add(this.lbl_new_pass_again);
            this.Controls.Add(this.tb_new_pass_again);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PassForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Heslo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
