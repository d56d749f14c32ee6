/*
 * Shows a dialog that edits three lines of text, with a layout chosen by the numeric option passed
 * to the constructor. The constructor stores the option and the three starting values. When the
 * form is first shown, the Shown handler builds a label and an edit box for each line inside the
 * two-column table and fills them from the stored values. Clicking Ok reads the boxes back by
 * control name into the same fields, which the read-only properties expose, then sets
 * DialogResult; Cancel leaves the fields as passed in.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Support_900
{
	public class DepartmentNameEntry : Form
	{
		private uint _option;
		private GroupBox groupBox1;
		private Button Ok;
		private Button Cancel;
		private TableLayoutPanel ControlledTextTLP;
		private Panel panel1;
		/// <summary>
		/// Hold the starting values until Ok replaces them with the edited text; after Cancel they
		/// still equal the constructor arguments.
		/// </summary>
		private string _departmentName_Line1 = null;
		private string _departmentName_Line2 = null;
		private string _departmentName_Line3 = null;
		private IContainer components = null;

		public DepartmentNameEntry(uint option, string departmentName_Line1, string departmentName_Line2, string departmentName_Line3)
		{
			_option = option;
			if (option == 1)
			{

			}
			_departmentName_Line1 = departmentName_Line1;
			_departmentName_Line2 = departmentName_Line2;
			_departmentName_Line3 = departmentName_Line3;
			InitializeComponent();
		}

		public string DepartmentName_Line1
		{
			get { return _departmentName_Line1; }
		}

		public string DepartmentName_Line2
		{
			get { return _departmentName_Line2; }
		}

		public string DepartmentName_Line3
		{
			get { return _departmentName_Line3; }
		}



		private void Ok_Click(object sender, EventArgs e)
		{
			if (_option == 1)  //masked stock number and operator code, free text station
			{
				_departmentName_Line1 = ((MaskedTextBox)ControlledTextTLP.Controls["DepartmentName_Line1TB"]).Text;
				_departmentName_Line2 = ((TextBox)ControlledTextTLP.Controls["DepartmentName_Line2TB"]).Text;
				_departmentName_Line3 = ((MaskedTextBox)ControlledTextTLP.Controls["DepartmentName_Line3TB"]).Text;
			}
			else
			{
				_departmentName_Line1 = ((TextBox)ControlledTextTLP.Controls["DepartmentName_Line1TB"]).Text;
				_departmentName_Line2 = ((TextBox)ControlledTextTLP.Controls["DepartmentName_Line2TB"]).Text;
				_departmentName_Line3 = ((TextBox)ControlledTextTLP.Controls["DepartmentName_Line3TB"]).Text;
			}
		
			DialogResult = DialogResult.OK;
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Adds a label, then a text box; with the table's two columns this puts the label in
		/// column 0 and the box in column 1 of the next row, so calls must add label-box pairs to
		/// keep rows aligned.
		/// </summary>
		public void createFreeTextFields(string EditBoxName, string labelstr)
		{
			TextBox textBox = new TextBox();
			Label label = new Label();

			// Placeholder only; Shown overwrites it with the stored value right after creating the
			// field.
			textBox.Text = "Line1";
			textBox.Name = EditBoxName;
			textBox.MaxLength = 11;
			// Blocks the '|' key in free-text boxes; masked boxes get no such handler.
			textBox.KeyPress += new KeyPressEventHandler(this.PurgePipe);

			label.Text = labelstr;

			label.TextAlign = ContentAlignment.MiddleRight;
			label.Anchor = AnchorStyles.Top;

			ControlledTextTLP.Controls.Add(label);
			ControlledTextTLP.Controls.Add(textBox);
		}


		public void createMaskedFields(string EditBoxName, string labelstr, string mask)
		{
			MaskedTextBox textBox = new MaskedTextBox();
			Label label = new Label();

			// The mask is set before Text, so the placeholder and later values are entered through
			// it.
			textBox.Mask = mask;

			textBox.Text = "Line1";
			textBox.Name = EditBoxName;

			label.Text = labelstr;

			label.TextAlign = ContentAlignment.MiddleRight;
			label.Anchor = AnchorStyles.Top;

			ControlledTextTLP.Controls.Add(label);
			ControlledTextTLP.Controls.Add(textBox);
		}


		public void DepartmentNameEntry_Shown(object sender, EventArgs e)
		{
			if (_option == 1)  //Stock/Station/Operator
			{
				Text = "Instrument Details";
				// With the mask "LL0000" the box takes two letters followed by four digits.
				createMaskedFields("DepartmentName_Line1TB", "Stock Number", "LL0000");
				createFreeTextFields("DepartmentName_Line2TB", "Station");
				createMaskedFields("DepartmentName_Line3TB", "Operator Code", "PD0000000");
				((MaskedTextBox)ControlledTextTLP.Controls["DepartmentName_Line1TB"]).Text = _departmentName_Line1;
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line2TB"]).Text = _departmentName_Line2;
				((MaskedTextBox)ControlledTextTLP.Controls["DepartmentName_Line3TB"]).Text = _departmentName_Line3;
			}
			else if (_option == 4) //Free Text with CERTIFICATE
			{
				// Same as the default layout except for the third label.
				Text = "Free Text";
				createFreeTextFields("DepartmentName_Line1TB", "Text 1");
				createFreeTextFields("DepartmentName_Line2TB", "Text 2");
				createFreeTextFields("DepartmentName_Line3TB", "CERTIFICATE");
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line1TB"]).Text = _departmentName_Line1;
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line2TB"]).Text = _departmentName_Line2;
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line3TB"]).Text = _departmentName_Line3;
			}
			else
			{
				Text = "Free Text";
				createFreeTextFields("DepartmentName_Line1TB", "Text 1");
				createFreeTextFields("DepartmentName_Line2TB", "Text 2");
				createFreeTextFields("DepartmentName_Line3TB", "Text 3");
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line1TB"]).Text = _departmentName_Line1;
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line2TB"]).Text = _departmentName_Line2;
				((TextBox)ControlledTextTLP.Controls["DepartmentName_Line3TB"]).Text = _departmentName_Line3;
			}
		}


		/// <summary>
		/// Swallows the '|' character by marking the key press handled; any other key passes
		/// through unchanged.
		/// </summary>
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The table has two columns split 37.5/62.5 percent and three rows, the last fixed at 47
		/// pixels; it starts empty and is filled in Shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.Ok = new Button();
			this.Cancel = new Button();
			this.ControlledTextTLP = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Location = new Point(30, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(284, 153);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Details";
			//
			// Ok
			//
			this.Ok.Location = new Point(258, 171);
			this.Ok.Name = "Ok";
			this.Ok.Size = new Size(53, 23);
			this.Ok.TabIndex = 1;
			this.Ok.Text = "Ok";
			this.Ok.UseVisualStyleBackColor = true;
			this.Ok.Click += new EventHandler(this.Ok_Click);
			//
			// Cancel
			//
			this.Cancel.Location = new Point(202, 171);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new Size(53, 23);
			this.Cancel.TabIndex = 2;
			this.Cancel.Text = "Cancel";
			this.Cancel.UseVisualStyleBackColor = true;
			this.Cancel.Click += new EventHandler(this.Cancel_Click);
			//
			// ControlledTextTLP
			//
			this.ControlledTextTLP.ColumnCount = 2;
			this.ControlledTextTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.5F));
			this.ControlledTextTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.5F));
			this.ControlledTextTLP.Dock = DockStyle.Fill;
			this.ControlledTextTLP.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.ControlledTextTLP.Location = new Point(0, 0);
			this.ControlledTextTLP.Margin = new Padding(0);
			this.ControlledTextTLP.Name = "ControlledTextTLP";
			this.ControlledTextTLP.Padding = new Padding(0, 20, 0, 0);
			this.ControlledTextTLP.RowCount = 3;
			this.ControlledTextTLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.ControlledTextTLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.ControlledTextTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
			this.ControlledTextTLP.Size = new Size(278, 134);
			this.ControlledTextTLP.TabIndex = 3;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.ControlledTextTLP);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(278, 134);
			this.panel1.TabIndex = 0;
			//
			// DepartmentNameEntry
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(350, 208);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.Ok);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "DepartmentNameEntry";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Department Name Entry";
			this.Shown += new EventHandler(this.DepartmentNameEntry_Shown);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
