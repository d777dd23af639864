/*
 * One-member enum whose only value, Right, is 0 and the default.
 */
namespace AddWatermark
{
  	public enum EnumWatermarkPosition
  	{
  		Right
  	}
}
