using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using BrateRo.Revit.Extentions.Common.Controls;
using BrateRo.Revit.Extentions.Forms;
using Xunit;

public class RevitExtentionsTests
{
    [Theory]
    [InlineData("en", "Identity Data", "Identity Data")]
    [InlineData("ru", "Identity Data", "Идентификация")]
    [InlineData("ru", "Other", "Прочее")]
    [InlineData("ru", "Graphics", "Графика")]
    [InlineData("ru", "Constraints", "Constraints")]
    public void GroupFieldsAreTranslatedIntoTheUiLanguage(string language, string group, string expected)
    {
        string before = Localization.Language;
        Localization.Language = language;
        try
        {
            Assert.Equal(expected, ListViewFieldsTranslation.TranslateGroupField(group));
        }
        finally
        {
            Localization.Language = before;
        }
    }

    [Fact]
    public void FieldListSortsBackToItsDefaultOrder()
    {
        var fields = new List<ListViewFieldsOrderListClass>
        {
            new ListViewFieldsOrderListClass(new ListViewItem("c"), 0, 2, true),
            new ListViewFieldsOrderListClass(new ListViewItem("a"), 1, 0, false),
            new ListViewFieldsOrderListClass(new ListViewItem("b"), 2, 1, true),
        };

        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "a", "b", "c" }, fields.ConvertAll(f => f.clone.Text));
    }

    [Fact]
    public void PreprocessorRollsBackUnresolvableFailuresAndLetsOthersThrough()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId(System.Guid.NewGuid());
        var triedThrice = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.FixElements, FailureResolutionType.DeleteElements);
        var triedTwice = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.FixElements);
        var cannotMakeType = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor("t", triedTwice, triedThrice)));
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor("t", triedTwice, cannotMakeType)));
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor("t", triedTwice, new FailureMessageAccessor(other))));
    }
}
