using System.Collections.Generic;

namespace RenteVo.Wpf.Styles
{
	/// <summary>
	/// Themes resources manager
	/// </summary>
	internal class AvailableThemeResources
	{
		/// <summary>
		/// Common theme
		/// </summary>
		public IThemeResources CommonResources { get; set; }

		/// <summary>
		/// Dictionary of themes
		/// </summary>
		public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

		/// <summary>
		/// Every instance builds its own theme objects, so two managers never share resource
		/// instances; only Light and Dark are registered here.
		/// </summary>
		public AvailableThemeResources()
		{
			CommonResources = new CommonTheme();
			ThemesResources.Add(ThemeType.Light, new LightTheme());
			// Dictionary.Add throws on a duplicate key, so each ThemeType may be registered once.
			ThemesResources.Add(ThemeType.Dark, new DarkTheme());
		}
	}
}
