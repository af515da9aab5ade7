namespace BrateRo.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
