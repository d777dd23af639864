/*
 * Nine placement values, implicitly numbered 0 through 8 in declaration order.
 */
namespace AddWatermark
{
	public enum EnumPosition
	{
		SuperioreSinistra,
		SuperioreCentrale,
		SuperioreDestra,
		CentraleSinistra,
		CentraleCentrale,
		CentraleDestra,
		InferioreSinistra,
		InferioreCentrale,
		InferioreDestra
	}
}
