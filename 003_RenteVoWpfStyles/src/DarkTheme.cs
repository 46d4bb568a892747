namespace RenteVo.Wpf.Styles
{
	/// <summary>
	/// Dark theme resources
	/// </summary>
	internal class DarkTheme : IThemeResources
	{
	}
}
