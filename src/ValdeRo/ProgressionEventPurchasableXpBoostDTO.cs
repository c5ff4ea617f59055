/*
 * Carries a purchasable boost event's settings in plain get-set properties, and meets the
 * interface contract through an Activate method whose body is empty.
 */
using System;

namespace ValdeRo
{
    [ContractMarker]
    public class ProgressionEventPurchasableXpBoostDTO : IPurchasableProgression
    {
        public Guid EventId { get; set; }

        public int BoostMultiplier { get; set; }

        public int DurationMinutes { get; set; }

        public int PurchaseLimit { get; set; }

        public long StartTicks { get; set; }

        public long EndTicks { get; set; }

        public void Activate()
        {
        }
    }
}
