/*
 * Plain data records for a room, the entries listed in it, and a level reward within an event.
 * They hold values only. Most setters are internal, so assignment stays with internal code, while
 * room status and the claimed flag can be set by any caller.
 */
using System.Collections.Generic;

namespace ValdeRo
{
	[ContractMarker]
	public class KeepsakeRoomListDTO
	{
		public long RoomId { get; internal set; }

		public long OwnerId { get; internal set; }

		public int? MaxVisitors { get; internal set; }

		public int? MinLevel { get; internal set; }

		public long? ExpiresAt { get; internal set; }

		public long CreatedTicks { get; internal set; }

		public long UpdatedTicks { get; internal set; }

		public int PageCount { get; internal set; }

		/// <summary>
		/// Unlike the room's other properties, any caller can change this.
		/// </summary>
		public KeepsakeRoomStatus Status { get; set; }

		/// <summary>
		/// Each entry carries its own status, using the same enum as the room.
		/// </summary>
		public List<KeepsakeRoomDTO> RoomItems { get; internal set; }
	}

	[ContractMarker]
	public class KeepsakeRoomDTO
	{
		public long KeepsakeId { get; internal set; }

		public long OwnerId { get; internal set; }

		public long CreatedTicks { get; internal set; }

		public KeepsakeRoomStatus Status { get; internal set; }

		public int SortOrder { get; internal set; }
	}

	[ContractMarker]
	public class ProgressionEventRewardDTO : IPurchasableProgression
	{
		public long EventId { get; internal set; }

		public int Level { get; internal set; }

		public string Title { get; internal set; }

		public int Points { get; internal set; }

		public int SortOrder { get; internal set; }

		/// <summary>
		/// This is the only publicly settable property on the reward.
		/// </summary>
		public bool IsClaimed { get; set; }

		public void Activate()
		{
		}
	}
}
