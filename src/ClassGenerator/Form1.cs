/*
 * Builds the C# source of a simple class from a name, a namespace and a list of properties entered
 * on the form, then saves it to a .cs file. Each property is kept in the Variables list as a
 * single string, the name and type joined by a tab, and every generator method splits that string
 * again with getNameOfParameter and getIndexOfTab. Name and type suggestions are read from a SQL
 * Server database over one shared connection, and names or types new to the lists are written back
 * to it. The Generate handler appends usings, namespace, properties, constructors and optional
 * overrides to one shared StringBuilder, writes it out, then clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace ClassGenerator {
  public partial class Form1 : Form {
    /// <summary>
    /// Shared output buffer that every Add method appends to; button1_Click clears it at the end of
    /// each run, so each generation starts from an empty buffer.
    /// </summary>
    StringBuilder builder = new StringBuilder();

    /// <summary>
    /// A single connection, opened once in the constructor; every command below is created from it.
    /// </summary>
    SqlConnection conn = new SqlConnection("Server =localhost;Database=ClassGenerator;Integrated Security =True");

    /// <summary>
    /// Seeds the list with the default Id entry, matching IdCheckbox being checked in the designer,
    /// and opens the connection before the two loaders, which both query through it.
    /// </summary>
    public Form1() {
     
      InitializeComponent();
      Variables.Items.Add("Id\tint");
      conn.Open();
      setVariableType();
      setVariableName();
    }

    /// <summary>
    /// Adds the first column of each row of the VariableType table to the type combo box, as the
    /// value the reader returns.
    /// </summary>
    private void setVariableType() {
      SqlCommand cmd = conn.CreateCommand();
      cmd.CommandText = "Select VariableType from VariableType";
      using (SqlDataReader reader = cmd.ExecuteReader()) {
        while (reader.Read()) {
          variableType.Items.Add(reader[0]);
        }
      }
    }

    /// <summary>
    /// Switches the name box to suggest from a custom list and fills that list from the
    /// VariableName table as strings; variableType_KeyDown later checks and extends this same
    /// collection.
    /// </summary>
    private void setVariableName() {
      variableName.AutoCompleteSource = AutoCompleteSource.CustomSource;
      variableName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      AutoCompleteStringCollection items = new AutoCompleteStringCollection();
      SqlCommand cmd = conn.CreateCommand();
      cmd.CommandText = "Select VariableName from VariableName";
      using (SqlDataReader reader = cmd.ExecuteReader()) {
        while (reader.Read()) {
          items.Add(reader.GetValue(0).ToString());
        }
      }
      variableName.AutoCompleteCustomSource = items;
    }

    private string FirstToUpper(String s) {
      // Throws on an empty string; variableType_KeyDown calls it only with a variable name.
      return s[0].ToString().ToUpper() + s.Substring(1);
    }

    private void complete(String word,String name) {
      using(SqlCommand comm = conn.CreateCommand()) {
        comm.CommandText = @"If not exists (select " + new SqlCommandBuilder().QuoteIdentifier(name) + @" from Info where VariableName = @one ) insert into Info (VariableName) values (@one)";
        comm.Parameters.AddWithValue("@one", word);
        comm.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// On Enter in the type box with a non-empty name, adds "Name\tType" to the list with the
    /// name's first letter upper-cased, e.g. "age" and "int" become "Age\tint".
    /// </summary>
    private void variableType_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode.Equals(Keys.Return) && !variableName.Text.Equals("")) {
        String type = variableType.Text;
        String name = FirstToUpper(variableName.Text);
        Variables.Items.Add(name + "\t" + type);
        // The IF NOT EXISTS guard in the SQL stops a duplicate row when the table already holds a
        // name that the in-memory suggestions lack.
        if (!variableName.AutoCompleteCustomSource.Contains(name)) {
          variableName.AutoCompleteCustomSource.Add(name);
          using (SqlCommand comm = conn.CreateCommand()) {
            comm.CommandText = @"If not exists (select VariableName from VariableName where VariableName = @one ) insert into VariableName (VariableName) values (@one)";
            comm.Parameters.AddWithValue("@one", name);
            comm.ExecuteNonQuery();
          }
        }
        // A type not yet in the combo box is added there and stored in the database under the same
        // IF NOT EXISTS guard.
        if (!variableType.Items.Contains(type)) {
          variableType.Items.Add(type);
          using (SqlCommand comm = conn.CreateCommand()) {
            comm.CommandText = @"If not exists (select VariableType from VariableType where VariableType = @one ) insert into VariableType (VariableName) values (@one)";
            comm.Parameters.AddWithValue("@one", type);
            comm.ExecuteNonQuery();
          }
        }
        // Clearing both boxes and refocusing the name box lets the next property be typed straight
        // away.
        variableType.Text = variableName.Text = "";
        variableName.Focus();
       }
    }

    /// <summary>
    /// Used for whole lines; builder.Append alone is used where a line is built in pieces.
    /// </summary>
    private void appendAndAppendLine(String s) {
      builder.Append(s);
      builder.AppendLine();
    }

    /// <summary>
    /// Runs only when both the class and namespace boxes hold text; the order of the calls below is
    /// the order of the members in the generated file.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) {
      if (classNameTextBox.Text.Equals("") || PackageNameTextBox.Text.Equals("")) {
        MessageBox.Show("Missing class name and package name");
        return;
      }
      AddLibraries();
      builder.AppendLine();
      appendAndAppendLine("namespace " + PackageNameTextBox.Text);
      appendAndAppendLine("{");
      builder.AppendLine();
      appendAndAppendLine("public class " + classNameTextBox.Text);
      appendAndAppendLine("{");
      builder.AppendLine();
      AddVariables();
      builder.AppendLine();
      appendAndAppendLine("public " + classNameTextBox.Text + "(){");
      appendAndAppendLine("}");
      builder.AppendLine();
      AddFullConstructor(fullConstructorCheckBox.Checked);
      AddToString(ToStringCheckBox.Checked);
      AddGetHashCode(getHashCodeCheckBox.Checked);
      AddEquals(EqualsCheckBox.Checked);
      builder.AppendLine();
      appendAndAppendLine("}");
      appendAndAppendLine("}");
      // The file name defaults to the class name and gets the .cs extension; only an OK result
      // writes the file.
      SaveFileDialog sfd = new SaveFileDialog();
      sfd.DefaultExt = "cs";
      sfd.FileName = classNameTextBox.Text;
      sfd.AddExtension = true;
      if(sfd.ShowDialog() == DialogResult.OK) {
        ExportCS(sfd.FileName);
      }
      // This reset runs whether or not the file was saved, so cancelling the dialog discards both
      // the generated text and the entered properties.
      builder.Clear();
      classNameTextBox.Clear();
      PackageNameTextBox.Clear();
      variableType.Text = "";
      variableName.Clear();
      Variables.Items.Clear();
      // The default Id entry is restored while IdCheckbox is ticked.
      if (IdCheckbox.Checked)
        Variables.Items.Add("Id\tint");
    }


    /// <summary>
    /// Emits one auto-property per entry, in list order: the name is the text before the tab and
    /// the type is the trimmed text from the tab on, so "Age\tint" becomes "public int Age { get;
    /// set; }".
    /// </summary>
    public void AddVariables() {
      foreach (Object temp in Variables.Items) {
        String str = temp.ToString();
        String name = getNameOfParameter(str);
        int indexOfTab = getIndexOfTab(str);
        String type = str.Substring(indexOfTab).Trim();
        appendAndAppendLine("public " + type + " " + name + " { get; set; }");
      }
    }

    /// <summary>
    /// Writes a fixed set of using directives whatever types the properties use.
    /// </summary>
    private void AddLibraries() {
      appendAndAppendLine("using System;");
      appendAndAppendLine("using System.Collections.Generic;");
      appendAndAppendLine("using System.Data;");
      appendAndAppendLine("using System.Linq;");
      appendAndAppendLine("using System.Text;");
      appendAndAppendLine("using System.Threading.Tasks;");
    }


    /// <summary>
    /// When add is true, writes a constructor with one parameter per property, named like the
    /// property and assigned with this.Name = Name; entries "Id\tint" and "Name\tString" with class
    /// Person give "public Person(int Id,String Name){".
    /// </summary>
    private void AddFullConstructor(bool add) {
      if (add) {
        builder.Append("public " + classNameTextBox.Text + "(");
        for (int i = 0; i < Variables.Items.Count; ++i) {
          String temp = Variables.Items[i].ToString();
          String name = getNameOfParameter(temp);
          int indexOfTab = getIndexOfTab(temp);
          String type = temp.Substring(indexOfTab).Trim();
          builder.Append(type + " " + name);
          // Every parameter but the last is followed by a comma, with no space.
          if (i < Variables.Items.Count - 1)
            builder.Append(",");
        }
        appendAndAppendLine("){");
        for (int i = 0; i < Variables.Items.Count; ++i) {
          String temp = Variables.Items[i].ToString();
          String name = getNameOfParameter(temp);
          appendAndAppendLine("\tthis." + name + " = " + name + ";");
        }
        appendAndAppendLine("}");
      }
    }

    /// <summary>
    /// Emits a ToString that joins a label and a value per property, e.g. " Id : " + Id + " Name :
    /// " + Name, the same shape as Person.ToString.
    /// </summary>
    public void AddToString(bool add) {
      if(add) {
        appendAndAppendLine("public override string ToString(){");
        builder.Append("\treturn ");
        for (int i = 0; i < Variables.Items.Count; ++i) {
          String temp = Variables.Items[i].ToString();
          String name = getNameOfParameter(temp);
          builder.Append("\" " + name + " : \" + " + name);
          if (i < Variables.Items.Count - 1)
            builder.Append(" + ");
        }
        appendAndAppendLine(";");
        appendAndAppendLine("}");
      }
    }

    public void AddGetHashCode(bool add) {
      if(add) {
        appendAndAppendLine("public override int GetHashCode(){");
        // The emitted code multiplies by 13 and adds each field hash, in list order; a null field
        // counts as 0.
        appendAndAppendLine("\tint hash = 11;");
        for(int i = 0; i < Variables.Items.Count; ++i) {
          String temp = Variables.Items[i].ToString();
          String name = getNameOfParameter(temp);
          // EqualityComparer<object>.Default gives one line shape that works for value-type and
          // reference-type properties alike.
          appendAndAppendLine("\thash = hash * 13 + EqualityComparer<object>.Default.GetHashCode(" + name + ");");
        }
        appendAndAppendLine("\treturn hash;");
        appendAndAppendLine("}");
      }
    }

    /// <summary>
    /// Emits an Equals that rejects null and other runtime types, returns false early on a hash
    /// mismatch and true on reference equality, and otherwise compares every property.
    /// </summary>
    public void AddEquals(bool add) {
      if (add) {
        appendAndAppendLine("public override bool Equals(object obj){");
        appendAndAppendLine("\tif(obj == null)");
        appendAndAppendLine("\t\treturn false;");
        appendAndAppendLine(classNameTextBox.Text + " var = obj as " + classNameTextBox.Text+ ";");
        appendAndAppendLine("\tif(var == null || GetType() != var.GetType())");
        appendAndAppendLine("\t\treturn false;");
        appendAndAppendLine("\tif(GetHashCode() != var.GetHashCode())");
        appendAndAppendLine("\t\treturn false;");
        appendAndAppendLine("\tif(this == var)");
        appendAndAppendLine("\t\treturn true;");
        builder.AppendLine();
        builder.Append("\t\treturn ");
        for(int i = 0; i < Variables.Items.Count; ++i) {
          if (i != 0)
            builder.Append("\t\t\t\t");

          String temp = Variables.Items[i].ToString();
          String name = getNameOfParameter(temp);
          int indexOfTab = getIndexOfTab(temp);
          String type = temp.Substring(indexOfTab).Trim();
          // Types listed in the combo box are compared with ==, any other type by calling Equals
          // on this object's property, e.g. "Id== var.Id" for an int Id.
          if (variableType.Items.Contains(type))
            builder.Append(name + "== var." + name);
          else
            builder.Append( name + ".Equals(var."+ name +")");
          // Each comparison but the last ends with && and a line break, and the next one starts
          // after four tabs.
          if (i < Variables.Items.Count - 1)
            appendAndAppendLine(" &&  ");
        }
        appendAndAppendLine(";");
        appendAndAppendLine("}");
      }
    }

    /// <summary>
    /// Creates or overwrites the file at path, since append is false, and writes the buffer's text
    /// followed by one more line terminator.
    /// </summary>
    public void ExportCS(String path) {
      using(StreamWriter writer = new StreamWriter(path,false)){
        writer.WriteLine(builder.ToString());
      }
    }

    /// <summary>
    /// Returns the trimmed text before the first tab; every entry this form adds has the form name,
    /// tab, type.
    /// </summary>
    private String getNameOfParameter(String temp) {
      int indexOfTab = getIndexOfTab(temp);
      return temp.Substring(0, indexOfTab).Trim();
    }

    private int getIndexOfTab(String temp) {
      return temp.IndexOf("\t");
    }

    /// <summary>
    /// Keeps the default "Id\tint" entry in step with the box: unticking removes that exact string,
    /// and ticking appends it at the end of the list, not at the top.
    /// </summary>
    private void IdCheckbox_CheckedChanged(object sender, EventArgs e) {
      if (!IdCheckbox.Checked) {
        Variables.Items.Remove("Id\tint");
        return;
      }
      Variables.Items.Add("Id\tint");
    }

    private void button2_Click(object sender, EventArgs e) {
      
    }

    private void exportToolStripMenuItem_Click(object sender, EventArgs e) {
     
    }

    /// <summary>
    /// Character-level counterpart of variableType_KeyDown: it adds the entry and resets the boxes,
    /// but also upper-cases the type's first letter and writes nothing to the database.
    /// </summary>
    private void KeyPressed(object sender, KeyPressEventArgs e) {
      if(e.KeyChar.Equals(Keys.Return)) {
        String type = variableType.Text;
        Variables.Items.Add(FirstToUpper(variableName.Text)+ "\t" + type);
        if (!variableType.Items.Contains(FirstToUpper(type)))
          variableType.Items.Add(FirstToUpper(type));
        variableType.Text = variableName.Text = "";
        variableName.Focus();
      }
    }
  }
}
