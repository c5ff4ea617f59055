/*
 * Holds one progression event's data as a plain object implementing IPurchasableProgression: its
 * rewards, keepsake room lists, active flag, level and progress.
 */
using System;
using System.Collections.Generic;

namespace ValdeRo
{
	[ContractMarker]
	public class ProgressionEventDTO : IPurchasableProgression
	{
		/// <summary>
		/// Only code in this assembly can set Id through Progress, while CategoryId and the
		/// properties after it have public setters.
		/// </summary>
		public long Id { get; internal set; }

		public string Title { get; internal set; }

		public List<ProgressionEventRewardDTO> Rewards { get; internal set; }

		public List<KeepsakeRoomListDTO> KeepsakeRooms { get; internal set; }

		public bool IsActive { get; internal set; }

		public int Level { get; internal set; }

		public float Progress { get; internal set; }

		public Guid? CategoryId { get; set; }

		public string Icon { get; set; }

		public string Description { get; set; }

		public string Link { get; set; }

		public string Code { get; set; }

		public void Activate()
		{
		}
	}
}
