/*
 * Three source kinds; Nessuna, valued 0, is the enum's default.
 */
namespace AddWatermark
{
	public enum EnumSorgente
	{
		Nessuna,
		File,
		Cartella
	}
}
