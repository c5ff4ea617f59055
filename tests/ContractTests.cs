/*
 * Checks the library's public surface by reflection over the exported types of the assembly that
 * holds IPurchasableProgression. The first fact builds one instance of each implementing class and
 * confirms they cover every exported implementer. It then checks that Activate leaves every public
 * property value unchanged. The second fact compares all publicly settable properties and all
 * types carrying ContractMarkerAttribute against fixed name lists.
 */
using System;
using System.Linq;
using ValdeRo;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// Both facts share this list, which is built once when the class is first used.
    /// </summary>
    static readonly Type[] Exported = typeof(IPurchasableProgression).Assembly.GetExportedTypes();

    [Fact]
    public void CallerValuesSurviveActivationOfEveryPurchasableContract()
    {
        var eventId = Guid.NewGuid();
        var categoryId = Guid.NewGuid();
        // EndTicks -1 lies before StartTicks 100, and duration is negative; the tuple check at the
        // end fails if Activate clamps or reorders them.
        var boost = new ProgressionEventPurchasableXpBoostDTO
        {
            EventId = eventId, BoostMultiplier = 0, DurationMinutes = -15, PurchaseLimit = 3, StartTicks = 100, EndTicks = -1
        };
        var reward = new ProgressionEventRewardDTO { IsClaimed = true };
        var list = new KeepsakeRoomListDTO { Status = (KeepsakeRoomStatus)2 };
        var categorised = new ProgressionEventDTO
        {
            CategoryId = categoryId, Icon = "star.png", Description = "Spring event", Link = "events/spring", Code = "SPRING"
        };
        // This instance is appended only in the loop, so ProgressionEventDTO stays a single entry
        // in the type comparison.
        var uncategorised = new ProgressionEventDTO();
        var record = new ProgressionEventRecordDTO { Total = 42 };
        IPurchasableProgression[] contracts =
        {
            boost, reward, categorised, record, new LabelledItem(), new ItemGroup(), new ItemDetail(),
            new ItemBatch(), new DetailSet(), new BatchSet(), new ReportItem(), new ToggleItem()
        };
        // Both sides are sorted by name and compared in order, so an exported implementer without
        // an instance here fails the test.
        Assert.Equal(
            Exported.Where(t => t.IsClass && typeof(IPurchasableProgression).IsAssignableFrom(t)).OrderBy(t => t.Name),
            contracts.Select(c => c.GetType()).OrderBy(t => t.Name));

        foreach (var contract in contracts.Append(uncategorised))
        {
            // The snapshot reads every public property by reflection, and the two arrays are
            // compared element by element.
            Func<object[]> state = () => contract.GetType().GetProperties().Select(p => p.GetValue(contract)).ToArray();
            var before = state();
            contract.Activate();
            Assert.Equal(before, state());
        }

        // The L suffixes make these tuple elements long, matching the tick properties.
        Assert.Equal((eventId, 0, -15, 3, 100L, -1L),
            (boost.EventId, boost.BoostMultiplier, boost.DurationMinutes, boost.PurchaseLimit, boost.StartTicks, boost.EndTicks));
        Assert.True(reward.IsClaimed);
        Assert.Equal((KeepsakeRoomStatus)2, list.Status);
        Assert.Equal((categoryId, "star.png", "Spring event", "events/spring", "SPRING"),
            (categorised.CategoryId, categorised.Icon, categorised.Description, categorised.Link, categorised.Code));
        Assert.Null(uncategorised.CategoryId);
        Assert.Equal(42, record.Total);
    }

    [Fact]
    public void OnlyTheCallersMembersAreSettableAndEveryContractIsMarked()
    {
        // GetSetMethod() returns only public setters, so properties with private setters are not
        // listed.
        var settable = Exported
            .SelectMany(t => t.GetProperties().Where(p => p.GetSetMethod() != null).Select(p => t.Name + "." + p.Name))
            .OrderBy(n => n, StringComparer.Ordinal);
        var boost = new[] { "EventId", "BoostMultiplier", "DurationMinutes", "PurchaseLimit", "StartTicks", "EndTicks" }
            .Select(n => "ProgressionEventPurchasableXpBoostDTO." + n);
        var expected = new[]
        {
            "KeepsakeRoomListDTO.Status", "ProgressionEventRewardDTO.IsClaimed", "ProgressionEventDTO.CategoryId",
            "ProgressionEventDTO.Icon", "ProgressionEventDTO.Description", "ProgressionEventDTO.Link",
            "ProgressionEventDTO.Code", "ProgressionEventRecordDTO.Total"
        }.Concat(boost).OrderBy(n => n, StringComparer.Ordinal);
        Assert.Equal(expected, settable);

        // ReportItem must expose neither an ItemCategory property nor any property typed as its
        // nested Category enum.
        Assert.Null(typeof(ReportItem).GetProperty("ItemCategory"));
        Assert.DoesNotContain(typeof(ReportItem).GetProperties(), p => p.PropertyType == typeof(ReportItem.Category));

        // With ordinal sorting, "IPurchasableProgression" comes before "ItemBatch" because 'P'
        // (0x50) sorts before 't' (0x74).
        var marked = Exported.Where(t => t.IsDefined(typeof(ContractMarkerAttribute), false)).Select(t => t.Name);
        Assert.Equal(new[]
        {
            "BatchSet", "DetailSet", "IPurchasableProgression", "ItemBatch", "ItemDetail", "ItemGroup",
            "KeepsakeRoomDTO", "KeepsakeRoomListDTO", "LabelledItem", "ProgressionEventDTO",
            "ProgressionEventPurchasableXpBoostDTO", "ProgressionEventRecordDTO", "ProgressionEventRewardDTO",
            "ReportItem", "ToggleItem"
        }, marked.OrderBy(n => n, StringComparer.Ordinal));
    }
}
