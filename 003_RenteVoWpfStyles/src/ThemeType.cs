namespace RenteVo.Wpf.Styles
{
	/// <summary>
	/// Colour themes a window can use
	/// </summary>
	public enum ThemeType
	{
		Light,
		Dark
	}
}
