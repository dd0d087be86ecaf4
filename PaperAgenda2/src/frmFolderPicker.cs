/*
 * Open stores the callback, lists a starting folder and shows the form without waiting.
 * ApriCartella refills the label and list for a folder. A double-click descends into a subfolder,
 * or climbs when ".." is chosen. OK hands on the folder being listed, not the selected item.
 * cartellaAttuale is the one piece of shared state; it is kept without a trailing separator, or is
 * the bare separator when trimming leaves nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PaperAgenda2
{
	/// <summary>
	/// Lets the user walk the folders and choose one. OK hands on its path ending in the platform's
	/// separator, as setPapFolder keeps it and getFileName appends names to it, and hides the form.
	/// </summary>
	public class frmFolderPicker : System.Windows.Forms.Form
	{
		public delegate void Delegate_FolderSelected(string folderpath);
		private Delegate_FolderSelected delegatoDiFolderSelected;

		private string cartellaAttuale;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblCartella;
		private System.Windows.Forms.ListBox listCartelle;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmFolderPicker()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens on the current pages folder, or on the program's folder when that is missing.
		/// </summary>
		public void Open(Delegate_FolderSelected delegato)
		{
			delegatoDiFolderSelected = delegato;
			if (Directory.Exists(ElbeTra.MyUtils_IO.PathPapFiles))
				ApriCartella(ElbeTra.MyUtils_IO.PathPapFiles);
			else
				ApriCartella(ElbeTra.MyUtils_IO.PathApp);
			Show();
		}

		/// <summary>
		/// The list holds ".." (the parent folder, when there is one) and the subfolders' names.
		/// </summary>
		private void ApriCartella(string cartella)
		{
			// For example "/home/" becomes "/home". A root "/" trims to an empty string, which the
			// next line turns back into "/".
			cartellaAttuale = Path.GetFullPath(cartella).TrimEnd(Path.DirectorySeparatorChar);
			if (cartellaAttuale.Length == 0) cartellaAttuale = Path.DirectorySeparatorChar.ToString();
			lblCartella.Text = cartellaAttuale;
			listCartelle.Items.Clear();
			// ".." is added only when a parent exists, so the double-click handler's call to
			// GetParent on ".." always has a folder to climb to.
			if (Directory.GetParent(cartellaAttuale) != null) listCartelle.Items.Add("..");
			string[] sottocartelle = Directory.GetDirectories(cartellaAttuale);
			// Sorting fixes the list order instead of leaving it to the order GetDirectories
			// returns.
			Array.Sort(sottocartelle);
			foreach (string s in sottocartelle)
				listCartelle.Items.Add(Path.GetFileName(s));
		}

		private void listCartelle_DoubleClick(object sender, EventArgs e)
		{
			// A double-click with nothing selected is ignored.
			if (listCartelle.SelectedIndex < 0) return;
			if ((string)listCartelle.SelectedItem == "..")
				ApriCartella(Directory.GetParent(cartellaAttuale).FullName);
			else
				ApriCartella(Path.Combine(cartellaAttuale, (string)listCartelle.SelectedItem));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The form is hidden before the callback runs, so the picker is off screen while the
			// caller acts on the folder.
			this.Hide();
			if (delegatoDiFolderSelected != null)
				delegatoDiFolderSelected(cartellaAttuale.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel only hides the form; the next Open starts again from the pages folder or the
			// program's folder.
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
			this.lblCartella = new System.Windows.Forms.Label();
			this.listCartelle = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCartella
			// 
			this.lblCartella.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCartella.BackColor = System.Drawing.Color.Gray;
			this.lblCartella.ForeColor = System.Drawing.Color.White;
			this.lblCartella.Location = new System.Drawing.Point(7, 7);
			this.lblCartella.Name = "lblCartella";
			this.lblCartella.Size = new System.Drawing.Size(226, 32);
			// 
			// listCartelle
			// 
			this.listCartelle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listCartelle.Location = new System.Drawing.Point(7, 43);
			this.listCartelle.Name = "listCartelle";
			this.listCartelle.Size = new System.Drawing.Size(226, 212);
			this.listCartelle.TabIndex = 0;
			this.listCartelle.DoubleClick += new System.EventHandler(this.listCartelle_DoubleClick);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.Location = new System.Drawing.Point(7, 262);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.Location = new System.Drawing.Point(85, 262);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmFolderPicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.listCartelle);
			this.Controls.Add(this.lblCartella);
			this.MinimizeBox = false;
			this.Name = "frmFolderPicker";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PaperAgenda 2";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
