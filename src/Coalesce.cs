namespace MireRex.Library
{
	/// <summary>
	/// Converte o padrão do SQL de Coalesce para C#
	/// </summary>
	public static partial class Coalesce
	{
	}
}
