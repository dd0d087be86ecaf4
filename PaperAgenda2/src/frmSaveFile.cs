/*
 * A reusable prompt for a file name. StartEditing must run first: it stores the callback, sets the
 * prompt and pre-fills the text box. Both buttons only hide the form, so the same instance stays
 * alive and can be primed again with StartEditing.
 */
using System;
using System.Windows.Forms;

namespace PaperAgenda2
{
	/// <summary>
	/// Asks for a profile's file name. OK hands the name on with ".cfg" added and hides the form.
	/// </summary>
	public class frmSaveFile : System.Windows.Forms.Form
	{
		public delegate void Delegate_NomeScelto(string nome);
		/// <summary>
		/// Only StartEditing sets this. Until then it is null, and OK just hides the form without
		/// handing on a name.
		/// </summary>
		private Delegate_NomeScelto delegatoDiNomeScelto;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblPrompt;
		private System.Windows.Forms.TextBox txtNome;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmSaveFile()
		{
			InitializeComponent();
		}

		public void StartEditing(string nome, string prompt, Delegate_NomeScelto delegato)
		{
			delegatoDiNomeScelto = delegato;
			lblPrompt.Text = prompt;
			txtNome.Text = nome;
			txtNome.Focus();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Hide runs before the callback, so the callback finds the form already hidden. An
			// empty box still hands on the bare name ".cfg".
			this.Hide();
			if (delegatoDiNomeScelto != null)
				delegatoDiNomeScelto(txtNome.Text + ".cfg");
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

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
			this.lblPrompt = new System.Windows.Forms.Label();
			this.txtNome = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrompt
			// 
			this.lblPrompt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPrompt.Location = new System.Drawing.Point(7, 7);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(226, 42);
			this.lblPrompt.Text = "Please type a filename:";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(7, 52);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(226, 21);
			this.txtNome.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(7, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(85, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSaveFile
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(240, 112);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtNome);
			this.Controls.Add(this.lblPrompt);
			this.MinimizeBox = false;
			this.Name = "frmSaveFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PaperAgenda 2";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
