namespace RenteVo.Wpf.Styles
{
	/// <summary>
	/// Common theme resources
	/// </summary>
	internal class CommonTheme : IThemeResources
	{
	}
}
