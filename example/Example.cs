/*
 * Builds one instance of several ValdeRo contract types with sample values and calls Activate on
 * each one that implements IPurchasableProgression. It then prints the values back and uses
 * reflection to list the types in that assembly that carry ContractMarkerAttribute.
 */
using System;
using System.Linq;
using ValdeRo;

var boost = new ProgressionEventPurchasableXpBoostDTO
{
    EventId = Guid.NewGuid(), BoostMultiplier = 2, DurationMinutes = 90, PurchaseLimit = 5,
    StartTicks = new DateTime(2026, 12, 1).Ticks, EndTicks = new DateTime(2026, 12, 31).Ticks
};
var winter = new ProgressionEventDTO
{
    CategoryId = Guid.NewGuid(), Icon = "snowflake.png", Description = "Winter festival", Link = "events/winter", Code = "WINTER26"
};
var unsorted = new ProgressionEventDTO { Icon = "box.png", Description = "Event without a category" };
var reward = new ProgressionEventRewardDTO { IsClaimed = true };
// KeepsakeRoomStatus has no named members, so the cast value prints as the number 1.
var rooms = new KeepsakeRoomListDTO { Status = (KeepsakeRoomStatus)1 };
var record = new ProgressionEventRecordDTO { Total = 1250 };

// rooms is left out of this array and is only printed.
foreach (IPurchasableProgression contract in new IPurchasableProgression[] { boost, winter, unsorted, reward, record })
    contract.Activate();

Console.WriteLine($"XP boost {boost.EventId}: x{boost.BoostMultiplier}, {boost.DurationMinutes} min, limit {boost.PurchaseLimit}, ticks {boost.StartTicks}..{boost.EndTicks}");
// unsorted sets no Code, CategoryId or Link, so its line prints "(no code)", "none" and "none"
// through the fallbacks.
foreach (var ev in new[] { winter, unsorted })
    Console.WriteLine($"Event {ev.Code ?? "(no code)"}: category {ev.CategoryId?.ToString() ?? "none"}, icon {ev.Icon}, \"{ev.Description}\", link {ev.Link ?? "none"}");
Console.WriteLine($"Reward claimed: {reward.IsClaimed}");
Console.WriteLine($"Keepsake room list status: {rooms.Status}");
Console.WriteLine($"Record total: {record.Total}");
// Passing false to IsDefined means only types that carry the attribute directly are listed, sorted
// by name.
Console.WriteLine("Marked contracts: " + string.Join(", ", typeof(IPurchasableProgression).Assembly.GetTypes()
    .Where(t => t.IsDefined(typeof(ContractMarkerAttribute), false)).Select(t => t.Name).OrderBy(n => n)));
