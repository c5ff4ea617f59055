/*
 * An integer progression record with an empty Activate: Level, Count, Rank and Step can be set
 * only inside the assembly, while Total has a public setter.
 */
#nullable disable
namespace ValdeRo
{
    [ContractMarker]
    public class ProgressionEventRecordDTO : IPurchasableProgression
    {
        public int Level
        {
            get;
            internal set;
        }

        public int Count
        {
            get;
            internal set;
        }

        public int Rank
        {
            get;
            internal set;
        }

        public int Step
        {
            get;
            internal set;
        }

        public int Total
        {
            get;
            set;
        }

        public void Activate() { }
    }
}
