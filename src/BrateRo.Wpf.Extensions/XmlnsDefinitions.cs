using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.BrateRo.wpf.extensions", "BrateRo.Wpf.Extensions")]
