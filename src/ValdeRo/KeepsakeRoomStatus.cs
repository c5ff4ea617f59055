/*
 * Declares a status enum with no named members, so a cast such as (KeepsakeRoomStatus)2 stores and
 * prints as its number.
 */
namespace ValdeRo
{
	public enum KeepsakeRoomStatus
	{
	}
}
