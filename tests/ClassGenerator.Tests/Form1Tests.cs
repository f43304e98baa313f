/*
 * Drives Form1 without a user by reaching its private controls and handlers through reflection,
 * setting fields and then invoking handlers such as variableType_KeyDown and button1_Click
 * directly. Each test's temporary working directory holds the database and any written .cs file,
 * and tests that open a second Form1 there check what the first one stored.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

namespace ClassGenerator.Tests {
  // Each test runs in a fresh working directory, so the stand-in starts from a new database.
  public class Form1Tests : IDisposable {
    /// <summary>
    /// Field initializers run before the constructor body changes directory, so this keeps the
    /// directory to restore.
    /// </summary>
    string previousDirectory = Directory.GetCurrentDirectory();
    string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public Form1Tests() {
      Directory.CreateDirectory(directory);
      Directory.SetCurrentDirectory(directory);
    }

    public void Dispose() {
      Directory.SetCurrentDirectory(previousDirectory);
      Directory.Delete(directory, true);
    }

    static T Field<T>(Form1 form, string name) {
      return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Arguments reach the handler as given, here a null sender and the event args; an exception
    /// thrown inside the handler surfaces wrapped in a TargetInvocationException.
    /// </summary>
    static void Call(Form1 form, string name, params object[] args) {
      typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    static object[] Rows(Form1 form) {
      return Field<ListBox>(form, "Variables").Items.Cast<object>().ToArray();
    }

    static void AddProperty(Form1 form, string name, string type) {
      Field<TextBox>(form, "variableName").Text = name;
      Field<ComboBox>(form, "variableType").Text = type;
      // Pressing Return in the type box is the path that adds a row; tests pass lowercase names
      // and expect them capitalized, so "name" is listed as "Name\tstring".
      Call(form, "variableType_KeyDown", null, new KeyEventArgs(Keys.Return));
    }

    // Presses Generate with these names, accepting the modal save dialog or message box that it
    // opens; the save dialog starts in the working directory.
    static void Generate(Form1 form, string className, string packageName) {
      Field<TextBox>(form, "classNameTextBox").Text = className;
      Field<TextBox>(form, "PackageNameTextBox").Text = packageName;
      // A Windows Forms timer ticks on the UI thread, and a modal dialog keeps pumping messages,
      // so the tick still fires while button1_Click waits for the dialog to close.
      Timer timer = new Timer { Interval = 100 };
      timer.Tick += (sender, e) => {
        // Any open form other than the one under test counts as the dialog; until one appears the
        // tick finds none and tries again 100 ms later.
        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
        if (dialog != null) {
          timer.Stop();
          ((Button)dialog.AcceptButton).PerformClick();
        }
      };
      timer.Start();
      Call(form, "button1_Click", null, EventArgs.Empty);
      // If no dialog opened, the timer was never stopped, so disposing it keeps it from ticking
      // into later code.
      timer.Dispose();
    }

    [Fact]
    public void StartOffersWhatAnEarlierStartStored() {
      using (Form1 first = new Form1()) {
        Assert.Equal(new object[] { "Id\tint" }, Rows(first));
        Assert.Empty(Field<ComboBox>(first, "variableType").Items);
        AddProperty(first, "name", "string");
      }
      using (Form1 second = new Form1()) {
        Assert.Equal(new object[] { "string" }, Field<ComboBox>(second, "variableType").Items.Cast<object>());
        Assert.Contains("Name", Field<TextBox>(second, "variableName").AutoCompleteCustomSource.Cast<string>());
      }
    }

    [Fact]
    public void AddPropertyListsItAndStoresNameAndTypeOnce() {
      using (Form1 form = new Form1()) {
        AddProperty(form, "name", "string");
        AddProperty(form, "name", "string");
        // An empty name adds no row, and the next form shows that its type was not stored either.
        AddProperty(form, "", "int");
        Assert.Equal(new object[] { "Id\tint", "Name\tstring", "Name\tstring" }, Rows(form));
      }
      // The repeated name and type appear once each here, while the list above showed the row
      // twice.
      using (Form1 next = new Form1()) {
        Assert.Equal(new[] { "Name" }, Field<TextBox>(next, "variableName").AutoCompleteCustomSource.Cast<string>());
        Assert.Equal(new object[] { "string" }, Field<ComboBox>(next, "variableType").Items.Cast<object>());
      }
    }

    [Fact]
    public void AddIdUntickedRemovesTheIdRowAndTickedPutsItBack() {
      using (Form1 form = new Form1()) {
        AddProperty(form, "name", "string");
        CheckBox addId = Field<CheckBox>(form, "IdCheckbox");
        addId.Checked = false;
        Assert.Equal(new object[] { "Name\tstring" }, Rows(form));
        // Ticking again appends Id after the existing rows instead of putting it back at the
        // front.
        addId.Checked = true;
        Assert.Equal(new object[] { "Name\tstring", "Id\tint" }, Rows(form));
      }
    }

    [Fact]
    public void GenerateWritesTheClassAndClearsTheForm() {
      using (Form1 form = new Form1()) {
        AddProperty(form, "name", "string");
        Generate(form, "Pet", "Zoo");
        string text = File.ReadAllText(Path.Combine(directory, "Pet.cs"));
        Assert.Contains("namespace Zoo", text);
        Assert.Contains("public class Pet", text);
        Assert.Contains("public string Name { get; set; }", text);
        Assert.Contains("public Pet(int Id,string Name){", text);
        Assert.Contains("return \" Id : \" + Id + \" Name : \" + Name;", text);
        Assert.Contains("hash = hash * 13 + EqualityComparer<object>.Default.GetHashCode(Name);", text);
        Assert.Contains("Name== var.Name;", text);
        Assert.Equal(text.Count(c => c == '{'), text.Count(c => c == '}'));
        Assert.Equal(new object[] { "Id\tint" }, Rows(form));
        Assert.Equal("", Field<TextBox>(form, "classNameTextBox").Text);
        // The written class compiles; its Equals takes a null field and an object of another type.
        Assembly pets = new CSharpCodeProvider().CompileAssemblyFromSource(
          new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Data.dll" }), text).CompiledAssembly;
        // CreateInstance needs a parameterless constructor; two such objects have a null Name, so
        // this checks that Equals copes with it.
        Assert.True(pets.CreateInstance("Zoo.Pet").Equals(pets.CreateInstance("Zoo.Pet")));
        Assert.False(pets.CreateInstance("Zoo.Pet").Equals("Pet"));

        Field<CheckBox>(form, "EqualsCheckBox").Checked = false;
        AddProperty(form, "age", "int");
        Generate(form, "Dog", "Zoo");
        text = File.ReadAllText(Path.Combine(directory, "Dog.cs"));
        Assert.DoesNotContain("Equals(object obj)", text);
        Assert.Equal(text.Count(c => c == '{'), text.Count(c => c == '}'));
      }
    }

    [Fact]
    public void GenerateWithoutClassNameWritesNothing() {
      using (Form1 form = new Form1()) {
        // With no class name no file is written, and the package name is left in place.
        Generate(form, "", "Zoo");
        Assert.Empty(Directory.GetFiles(directory, "*.cs"));
        Assert.Equal("Zoo", Field<TextBox>(form, "PackageNameTextBox").Text);
      }
    }
  }
}
