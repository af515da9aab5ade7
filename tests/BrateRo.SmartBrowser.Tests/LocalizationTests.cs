using System.Windows.Forms;
using BrateRo.SmartBrowser.Mui;
using Xunit;

public class LocalizationTests
{
    [Fact]
    public void StringTableGivesTextOrTheDefault()
    {
        Assert.Equal("Family Browsers", SmartBrowserMui.GetString("groupFamilyBrowsers", "default"));
        Assert.Equal("Create/Modify", SmartBrowserMui.GetString("labelCreateModify"));
        Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchCode", "fallback"));
    }

    [Fact]
    public void ArgumentFormFormatsTheCallersText()
    {
        Assert.Equal("12 families loaded from Doors", SmartBrowserMui.GetString("messageFamiliesLoaded", new object[] { 12, "Doors" }));
    }

    private class LibraryForm : Form
    {
        public readonly Label Library = new Label { Name = "labelLibrary", Text = "?" };
        public readonly Button LoadButton = new Button { Name = "buttonLoad", Text = "?" };
        public readonly Button Cancel = new Button { Name = "buttonCancel", Text = "Cancel" };

        public LibraryForm()
        {
            var panel = new Panel();
            panel.Controls.Add(LoadButton);
            panel.Controls.Add(Cancel);
            Controls.Add(Library);
            Controls.Add(panel);
        }
    }

    [Fact]
    public void ControlsTakeTheirTextFromTheFormsTable()
    {
        using var form = new LibraryForm();

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal(("Library", "Load", "Cancel"), (form.Library.Text, form.LoadButton.Text, form.Cancel.Text));
    }
}
