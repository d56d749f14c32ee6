/*
 * Edits a serial number and an auto-increment flag in a dialog. The constructor stores both
 * values, Shown copies them into the box and checkbox, and Ok copies the box text back into
 * SerialNumber; Cancel leaves SerialNumber unchanged. AutoIncrementSerialNumber reads the checkbox
 * directly, so it reflects the user's choice whichever button closed the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace	   Support_900
{

	public class SerialNumberEntry : Form
	{
		private string _instrumentSerialNumber;
		private bool _autoIncrementSerialNumber;
		private GroupBox groupBox1;
		private Label label2;
		private TextBox SerialNumberTB;
		private Button Ok;
		private Button Cancel;
		private CheckBox AutoIncrementSerialNumberCB;
		private IContainer components = null;

		public SerialNumberEntry(string InstrumentSerialNumber, bool AutoIncrementSerialNumber)
		{
			_instrumentSerialNumber = InstrumentSerialNumber;
			_autoIncrementSerialNumber = AutoIncrementSerialNumber;
			InitializeComponent();
		}

		public string SerialNumber
		{
			get { return _instrumentSerialNumber; }
		}

		public bool AutoIncrementSerialNumber
		{
			get { return AutoIncrementSerialNumberCB.Checked; }
		}

		private void Ok_Click(object sender, EventArgs e)
		{
			_instrumentSerialNumber = SerialNumberTB.Text;
			DialogResult = DialogResult.OK;
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void SerialNumberEntry_Shown(object sender, EventArgs e)
		{
			// This only ever checks the box; the designer leaves it unchecked, so false needs no
			// action.
			if (_autoIncrementSerialNumber)
			{
				AutoIncrementSerialNumberCB.Checked = true;
			}
			SerialNumberTB.Text = _instrumentSerialNumber;
		}

		private void PurgePipe(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '|')
			{
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		private void IsDigit(object sender, KeyPressEventArgs e)
		{
			// The result set by PurgePipe is overwritten below; '|' is neither a control character
			// nor a digit, so it is still rejected.
			PurgePipe(sender, e);
			// Control characters such as Backspace are let through so the digit-only box stays
			// editable.
			if (char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar))
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.AutoIncrementSerialNumberCB = new CheckBox();
			this.label2 = new Label();
			this.SerialNumberTB = new TextBox();
			this.Ok = new Button();
			this.Cancel = new Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.AutoIncrementSerialNumberCB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.SerialNumberTB);
			this.groupBox1.Location = new Point(30, 26);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(212, 102);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Serial Number";
			//
			// AutoIncrementSerialNumberCB
			//
			this.AutoIncrementSerialNumberCB.AutoSize = true;
			this.AutoIncrementSerialNumberCB.Font = new Font("Microsoft Sans Serif", 8F);
			this.AutoIncrementSerialNumberCB.Location = new Point(25, 65);
			this.AutoIncrementSerialNumberCB.Name = "AutoIncrementSerialNumberCB";
			this.AutoIncrementSerialNumberCB.Size = new Size(98, 17);
			this.AutoIncrementSerialNumberCB.TabIndex = 11;
			this.AutoIncrementSerialNumberCB.Text = "Auto Increment";
			this.AutoIncrementSerialNumberCB.UseVisualStyleBackColor = true;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new Point(22, 42);
			this.label2.Name = "label2";
			this.label2.Size = new Size(73, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Serial Number";
			//
			// SerialNumberTB
			//
			this.SerialNumberTB.Location = new Point(101, 39);
			this.SerialNumberTB.MaxLength = 6;
			this.SerialNumberTB.Name = "SerialNumberTB";
			this.SerialNumberTB.Size = new Size(60, 20);
			this.SerialNumberTB.TabIndex = 1;
			this.SerialNumberTB.KeyPress += new KeyPressEventHandler(this.IsDigit);
			//
			// Ok
			//
			this.Ok.Location = new Point(189, 144);
			this.Ok.Name = "Ok";
			this.Ok.Size = new Size(53, 23);
			this.Ok.TabIndex = 1;
			this.Ok.Text = "Ok";
			this.Ok.UseVisualStyleBackColor = true;
			this.Ok.Click += new EventHandler(this.Ok_Click);
			//
			// Cancel
			//
			this.Cancel.Location = new Point(128, 144);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new Size(53, 23);
			this.Cancel.TabIndex = 2;
			this.Cancel.Text = "Cancel";
			this.Cancel.UseVisualStyleBackColor = true;
			this.Cancel.Click += new EventHandler(this.Cancel_Click);
			//
			// SerialNumberEntry
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(275, 189);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.Ok);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "SerialNumberEntry";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Serial Number Entry";
			this.Shown += new EventHandler(this.SerialNumberEntry_Shown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
