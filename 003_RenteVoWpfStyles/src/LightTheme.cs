namespace RenteVo.Wpf.Styles
{
	/// <summary>
	/// Light theme resources
	/// </summary>
	internal class LightTheme : IThemeResources
	{
	}
}
