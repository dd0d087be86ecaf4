/*
 * Lays out twelve labels as a 3 by 4 keypad and routes every press through one shared handler,
 * which raises the event belonging to the pressed label. No state is kept between presses. The
 * host subscribes to the events it needs, and a key with no subscriber does nothing.
 */
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// Keys 0 to 9, C and OK for typing a registration code; each key raises its own event.
	/// </summary>
	public class CodeKeyboard : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label btn1;
		private System.Windows.Forms.Label btn2;
		private System.Windows.Forms.Label btn3;
		private System.Windows.Forms.Label btn4;
		private System.Windows.Forms.Label btn5;
		private System.Windows.Forms.Label btn6;
		private System.Windows.Forms.Label btn7;
		private System.Windows.Forms.Label btn8;
		private System.Windows.Forms.Label btn9;
		private System.Windows.Forms.Label btnCanc;
		private System.Windows.Forms.Label btn0;
		private System.Windows.Forms.Label btnOK;

		/// <summary>
		/// Each event's sender is the CodeKeyboard, not the label, while the MouseEventArgs are the
		/// label's own, so their coordinates are relative to that key.
		/// </summary>
		public event MouseEventHandler Event_0;
		public event MouseEventHandler Event_1;
		public event MouseEventHandler Event_2;
		public event MouseEventHandler Event_3;
		public event MouseEventHandler Event_4;
		public event MouseEventHandler Event_5;
		public event MouseEventHandler Event_6;
		public event MouseEventHandler Event_7;
		public event MouseEventHandler Event_8;
		public event MouseEventHandler Event_9;
		public event MouseEventHandler Event_Canc;
		public event MouseEventHandler Event_OK;

		public CodeKeyboard()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Matching is by reference on sender, so a new key must be both wired to this handler in
		/// InitializeComponent and added to this chain, or its presses are dropped. The chosen
		/// event is copied into a local before the null check and the call.
		/// </summary>
		private void tasto_MouseDown(object sender, MouseEventArgs e)
		{
			MouseEventHandler evento = null;
			if (sender == btn0) evento = Event_0;
			else if (sender == btn1) evento = Event_1;
			else if (sender == btn2) evento = Event_2;
			else if (sender == btn3) evento = Event_3;
			else if (sender == btn4) evento = Event_4;
			else if (sender == btn5) evento = Event_5;
			else if (sender == btn6) evento = Event_6;
			else if (sender == btn7) evento = Event_7;
			else if (sender == btn8) evento = Event_8;
			else if (sender == btn9) evento = Event_9;
			else if (sender == btnCanc) evento = Event_Canc;
			else if (sender == btnOK) evento = Event_OK;
			if (evento != null) evento(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Columns start at x 0, 25 and 50, and the last one is 26 wide; rows are 19 high at y 0,
		/// 19, 38 and 57. That fills exactly the 76×76 control: 50+26 = 76 across and 57+19 = 76
		/// down.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn1 = new System.Windows.Forms.Label();
			this.btn2 = new System.Windows.Forms.Label();
			this.btn3 = new System.Windows.Forms.Label();
			this.btn4 = new System.Windows.Forms.Label();
			this.btn5 = new System.Windows.Forms.Label();
			this.btn6 = new System.Windows.Forms.Label();
			this.btn7 = new System.Windows.Forms.Label();
			this.btn8 = new System.Windows.Forms.Label();
			this.btn9 = new System.Windows.Forms.Label();
			this.btnCanc = new System.Windows.Forms.Label();
			this.btn0 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btn1
			// 
			this.btn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn1.Location = new System.Drawing.Point(0, 0);
			this.btn1.Name = "btn1";
			this.btn1.Size = new System.Drawing.Size(25, 19);
			this.btn1.TabIndex = 0;
			this.btn1.Text = "1";
			this.btn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn2
			// 
			this.btn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn2.Location = new System.Drawing.Point(25, 0);
			this.btn2.Name = "btn2";
			this.btn2.Size = new System.Drawing.Size(25, 19);
			this.btn2.TabIndex = 1;
			this.btn2.Text = "2";
			this.btn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn3
			// 
			this.btn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn3.Location = new System.Drawing.Point(50, 0);
			this.btn3.Name = "btn3";
			this.btn3.Size = new System.Drawing.Size(26, 19);
			this.btn3.TabIndex = 2;
			this.btn3.Text = "3";
			this.btn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn4
			// 
			this.btn4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn4.Location = new System.Drawing.Point(0, 19);
			this.btn4.Name = "btn4";
			this.btn4.Size = new System.Drawing.Size(25, 19);
			this.btn4.TabIndex = 3;
			this.btn4.Text = "4";
			this.btn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn5
			// 
			this.btn5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn5.Location = new System.Drawing.Point(25, 19);
			this.btn5.Name = "btn5";
			this.btn5.Size = new System.Drawing.Size(25, 19);
			this.btn5.TabIndex = 4;
			this.btn5.Text = "5";
			this.btn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn6
			// 
			this.btn6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn6.Location = new System.Drawing.Point(50, 19);
			this.btn6.Name = "btn6";
			this.btn6.Size = new System.Drawing.Size(26, 19);
			this.btn6.TabIndex = 5;
			this.btn6.Text = "6";
			this.btn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn7
			// 
			this.btn7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn7.Location = new System.Drawing.Point(0, 38);
			this.btn7.Name = "btn7";
			this.btn7.Size = new System.Drawing.Size(25, 19);
			this.btn7.TabIndex = 6;
			this.btn7.Text = "7";
			this.btn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn8
			// 
			this.btn8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn8.Location = new System.Drawing.Point(25, 38);
			this.btn8.Name = "btn8";
			this.btn8.Size = new System.Drawing.Size(25, 19);
			this.btn8.TabIndex = 7;
			this.btn8.Text = "8";
			this.btn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn9
			// 
			this.btn9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn9.Location = new System.Drawing.Point(50, 38);
			this.btn9.Name = "btn9";
			this.btn9.Size = new System.Drawing.Size(26, 19);
			this.btn9.TabIndex = 8;
			this.btn9.Text = "9";
			this.btn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btnCanc
			// 
			this.btnCanc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnCanc.Location = new System.Drawing.Point(0, 57);
			this.btnCanc.Name = "btnCanc";
			this.btnCanc.Size = new System.Drawing.Size(25, 19);
			this.btnCanc.TabIndex = 9;
			this.btnCanc.Text = "C";
			this.btnCanc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCanc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btn0
			// 
			this.btn0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btn0.Location = new System.Drawing.Point(25, 57);
			this.btn0.Name = "btn0";
			this.btn0.Size = new System.Drawing.Size(25, 19);
			this.btn0.TabIndex = 10;
			this.btn0.Text = "0";
			this.btn0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// btnOK
			// 
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnOK.Location = new System.Drawing.Point(50, 57);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(26, 19);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasto_MouseDown);
			// 
			// CodeKeyboard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.Controls.Add(this.btn1);
			this.Controls.Add(this.btn2);
			this.Controls.Add(this.btn3);
			this.Controls.Add(this.btn4);
			this.Controls.Add(this.btn5);
			this.Controls.Add(this.btn6);
			this.Controls.Add(this.btn7);
			this.Controls.Add(this.btn8);
			this.Controls.Add(this.btn9);
			this.Controls.Add(this.btnCanc);
			this.Controls.Add(this.btn0);
			this.Controls.Add(this.btnOK);
			this.Name = "CodeKeyboard";
			this.Size = new System.Drawing.Size(76, 76);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
