using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.BrateRo.wpf.control", "BrateRo.Wpf.Controls")]
