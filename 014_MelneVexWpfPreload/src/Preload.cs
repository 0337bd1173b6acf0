namespace MelneVex.Wpf.Controls
{
	/// <summary>
	/// Constructed by the preloader only to load these controls.
	/// </summary>
	public class Preload
	{
	}
}

namespace MelneVex.Wpf.Common
{
	/// <summary>
	/// Constructed by the preloader only to load this code.
	/// </summary>
	public class Preload
	{
	}
}
