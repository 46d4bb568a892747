namespace RenteVo.Wpf.Styles
{
	/// <summary>
	/// Resources of one theme
	/// </summary>
	public interface IThemeResources
	{
	}
}
