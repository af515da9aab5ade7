using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrateRo.BimCore.Services.ElementProviders;
using BrateRo.ElementExtentions.StorageClasses;
using BrateRo.Geometry;
using BrateRo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using BrateRo.GeometryAnalyzer.Models;
using BrateRo.Revit.Extentions.Calculate.Heating;
using BrateRo.Revit.Extentions.Forms;
using BrateRo.SmartBrowser.DAL.LibraryReaders.LibraryControllers;
using Xunit;

public class RevitPartsTests
{
    [Fact]
    public void CategoriesAreIdentifiedByIdAlone()
    {
        var set = new HashSet<CategoryNameAndId> { new CategoryNameAndId("Doors", 7), new CategoryNameAndId("Portes", 7) };
        Assert.Single(set);
        Assert.NotEqual(new CategoryNameAndId("Doors", 7), new CategoryNameAndId("Doors", 8));
        Assert.False(new CategoryNameAndId("Doors", 7).Equals(null));
    }

    [Fact]
    public void EmptyPrecollectorGivesItsOwnListWhateverItIsGiven()
    {
        var collector = new CutsPrecollectorEmpty();
        List<CutInfo> first = collector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });
        Assert.Same(collector.Cuts, first);
        Assert.Same(first, collector.CollectPossibleCuts(null, null));
        Assert.Empty(first);
    }

    [Fact]
    public void ProviderGivesOnlyElementsOfItsClass()
    {
        var doc = new Document();
        new Element(doc);
        var symbol = new FamilySymbol(doc);
        new Element(doc);

        List<Element> found = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc);

        Assert.Equal(new[] { symbol }, found);
    }

    [Fact]
    public void LineComparerDropsLinesWithTheSameEndsInOrder()
    {
        Line a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
        Line nearlyA = Line.CreateBound(new XYZ(0, 0.0001, 0), new XYZ(10, 0, 0));
        Line reversed = Line.CreateBound(new XYZ(10, 0, 0), new XYZ(0, 0, 0));
        Line other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 10, 0));

        List<Line> distinct = new[] { a, nearlyA, reversed, other, a }.Distinct(new LineComparer()).ToList();

        Assert.Equal(new[] { a, nearlyA, reversed, other }, distinct);
        Assert.True(new LineComparer().Equals(a, nearlyA));
    }

    [Fact]
    public void DeleteRemovesOnlyTheFirstPairOfTheInsertedElement()
    {
        var doc = new Document();
        Element inserted = new Element(doc), host1 = new Element(doc), host2 = new Element(doc);
        var data = new InsertedElementData();
        data.AddItem(host1, inserted);
        InsertedElementDataItem second = data.AddItem(host2, inserted);

        data.Delete(inserted);

        Assert.Equal(new[] { second }, data.Items);
    }

    [Fact]
    public void RadiatorInfoPrintsSymbolPowerAndLength()
    {
        var doc = new Document();
        new Element(doc);
        var info = new RadiatorSymbolInfo(new FamilySymbol(doc), 1500, 800);

        Assert.Equal("symbolId=2;Power=1500;Length=800", info.ToString());
    }
}
