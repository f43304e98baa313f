namespace ClassGenerator {
  partial class Form1 {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.ClassNamelabel = new System.Windows.Forms.Label();
      this.PackageNameLabel = new System.Windows.Forms.Label();
      this.classNameTextBox = new System.Windows.Forms.TextBox();
      this.variableName = new System.Windows.Forms.TextBox();
      this.PackageNameTextBox = new System.Windows.Forms.TextBox();
      this.variableType = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.button1 = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.fullConstructorCheckBox = new System.Windows.Forms.CheckBox();
      this.getHashCodeCheckBox = new System.Windows.Forms.CheckBox();
      this.ToStringCheckBox = new System.Windows.Forms.CheckBox();
      this.EqualsCheckBox = new System.Windows.Forms.CheckBox();
      this.IdCheckbox = new System.Windows.Forms.CheckBox();
      this.Variables = new System.Windows.Forms.ListBox();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // ClassNamelabel
      // 
      this.ClassNamelabel.AutoSize = true;
      this.ClassNamelabel.Location = new System.Drawing.Point(21, 40);
      this.ClassNamelabel.Name = "ClassNamelabel";
      this.ClassNamelabel.Size = new System.Drawing.Size(89, 17);
      this.ClassNamelabel.TabIndex = 0;
      this.ClassNamelabel.Text = "Class name: ";
      // 
      // PackageNameLabel
      // 
      this.PackageNameLabel.AutoSize = true;
      this.PackageNameLabel.Location = new System.Drawing.Point(145, 40);
      this.PackageNameLabel.Name = "PackageNameLabel";
      this.PackageNameLabel.Size = new System.Drawing.Size(130, 17);
      this.PackageNameLabel.TabIndex = 1;
      this.PackageNameLabel.Text = "Namespace name: ";
      // 
      // classNameTextBox
      // 
      this.classNameTextBox.Location = new System.Drawing.Point(24, 60);
      this.classNameTextBox.Name = "classNameTextBox";
      this.classNameTextBox.Size = new System.Drawing.Size(100, 22);
      this.classNameTextBox.TabIndex = 3;
      // 
      // variableName
      // 
      this.variableName.Location = new System.Drawing.Point(0, 74);
      this.variableName.Name = "variableName";
      this.variableName.Size = new System.Drawing.Size(100, 22);
      this.variableName.TabIndex = 4;
      // 
      // PackageNameTextBox
      // 
      this.PackageNameTextBox.Location = new System.Drawing.Point(148, 60);
      this.PackageNameTextBox.Name = "PackageNameTextBox";
      this.PackageNameTextBox.Size = new System.Drawing.Size(100, 22);
      this.PackageNameTextBox.TabIndex = 5;
      // 
      // variableType
      // 
      this.variableType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.variableType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.variableType.FormattingEnabled = true;
      this.variableType.Location = new System.Drawing.Point(124, 74);
      this.variableType.Name = "variableType";
      this.variableType.Size = new System.Drawing.Size(121, 24);
      this.variableType.TabIndex = 6;
      this.variableType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.variableType_KeyDown);
      this.variableType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressed);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 35);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(103, 17);
      this.label2.TabIndex = 7;
      this.label2.Text = "Variable name:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(121, 35);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(99, 17);
      this.label3.TabIndex = 8;
      this.label3.Text = "Variable type :";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.IdCheckbox);
      this.groupBox1.Controls.Add(this.Variables);
      this.groupBox1.Controls.Add(this.variableName);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.variableType);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Location = new System.Drawing.Point(24, 124);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(459, 356);
      this.groupBox1.TabIndex = 9;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Variables";
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(360, 312);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 10;
      this.button1.Text = "Generate";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.fullConstructorCheckBox);
      this.groupBox2.Controls.Add(this.getHashCodeCheckBox);
      this.groupBox2.Controls.Add(this.ToStringCheckBox);
      this.groupBox2.Controls.Add(this.EqualsCheckBox);
      this.groupBox2.Location = new System.Drawing.Point(9, 235);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(310, 100);
      this.groupBox2.TabIndex = 10;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Methods";
      // 
      // fullConstructorCheckBox
      // 
      this.fullConstructorCheckBox.AutoSize = true;
      this.fullConstructorCheckBox.Checked = true;
      this.fullConstructorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.fullConstructorCheckBox.Location = new System.Drawing.Point(156, 61);
      this.fullConstructorCheckBox.Name = "fullConstructorCheckBox";
      this.fullConstructorCheckBox.Size = new System.Drawing.Size(129, 21);
      this.fullConstructorCheckBox.TabIndex = 14;
      this.fullConstructorCheckBox.Text = "Full Constructor";
      this.fullConstructorCheckBox.UseVisualStyleBackColor = true;
      // 
      // getHashCodeCheckBox
      // 
      this.getHashCodeCheckBox.AutoSize = true;
      this.getHashCodeCheckBox.Checked = true;
      this.getHashCodeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.getHashCodeCheckBox.Location = new System.Drawing.Point(156, 33);
      this.getHashCodeCheckBox.Name = "getHashCodeCheckBox";
      this.getHashCodeCheckBox.Size = new System.Drawing.Size(148, 21);
      this.getHashCodeCheckBox.TabIndex = 13;
      this.getHashCodeCheckBox.Text = "Add GetHashCode";
      this.getHashCodeCheckBox.UseVisualStyleBackColor = true;
      // 
      // ToStringCheckBox
      // 
      this.ToStringCheckBox.AutoSize = true;
      this.ToStringCheckBox.Checked = true;
      this.ToStringCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.ToStringCheckBox.Location = new System.Drawing.Point(18, 33);
      this.ToStringCheckBox.Name = "ToStringCheckBox";
      this.ToStringCheckBox.Size = new System.Drawing.Size(117, 21);
      this.ToStringCheckBox.TabIndex = 11;
      this.ToStringCheckBox.Text = "Add ToString ";
      this.ToStringCheckBox.UseVisualStyleBackColor = true;
      // 
      // EqualsCheckBox
      // 
      this.EqualsCheckBox.AutoSize = true;
      this.EqualsCheckBox.Checked = true;
      this.EqualsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.EqualsCheckBox.Location = new System.Drawing.Point(16, 61);
      this.EqualsCheckBox.Name = "EqualsCheckBox";
      this.EqualsCheckBox.Size = new System.Drawing.Size(106, 21);
      this.EqualsCheckBox.TabIndex = 12;
      this.EqualsCheckBox.Text = "Add Equals ";
      this.EqualsCheckBox.UseVisualStyleBackColor = true;
      // 
      // IdCheckbox
      // 
      this.IdCheckbox.AutoSize = true;
      this.IdCheckbox.Checked = true;
      this.IdCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.IdCheckbox.Location = new System.Drawing.Point(274, 74);
      this.IdCheckbox.Name = "IdCheckbox";
      this.IdCheckbox.Size = new System.Drawing.Size(70, 21);
      this.IdCheckbox.TabIndex = 10;
      this.IdCheckbox.Text = "Add Id";
      this.IdCheckbox.UseVisualStyleBackColor = true;
      this.IdCheckbox.CheckedChanged += new System.EventHandler(this.IdCheckbox_CheckedChanged);
      // 
      // Variables
      // 
      this.Variables.FormattingEnabled = true;
      this.Variables.ItemHeight = 16;
      this.Variables.Location = new System.Drawing.Point(6, 126);
      this.Variables.Name = "Variables";
      this.Variables.Size = new System.Drawing.Size(305, 84);
      this.Variables.TabIndex = 9;
      // 
      // menuStrip1
      // 
      this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(813, 24);
      this.menuStrip1.TabIndex = 10;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(813, 492);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.PackageNameTextBox);
      this.Controls.Add(this.classNameTextBox);
      this.Controls.Add(this.PackageNameLabel);
      this.Controls.Add(this.ClassNamelabel);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "Form1";
      this.Text = "Form1";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label ClassNamelabel;
    private System.Windows.Forms.Label PackageNameLabel;
    private System.Windows.Forms.TextBox classNameTextBox;
    private System.Windows.Forms.TextBox variableName;
    private System.Windows.Forms.TextBox PackageNameTextBox;
    private System.Windows.Forms.ComboBox variableType;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox fullConstructorCheckBox;
    private System.Windows.Forms.CheckBox getHashCodeCheckBox;
    private System.Windows.Forms.CheckBox ToStringCheckBox;
    private System.Windows.Forms.CheckBox EqualsCheckBox;
    private System.Windows.Forms.CheckBox IdCheckbox;
    private System.Windows.Forms.ListBox Variables;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.MenuStrip menuStrip1;
  }
}
