/*
 * Time units counted in ticks, each built from the previous: Day is 10000 × 1000 × 60 × 60 × 24 =
 * 864,000,000,000 ticks, hence the long base.
 */
namespace Artemis {

    public enum TemporalGranularity : long {
        Millisecond = 10000,                    // ticks
        Second      = TemporalGranularity.Millisecond * 1000,
        Minute      = TemporalGranularity.Second * 60,
        Hour        = TemporalGranularity.Minute * 60,
        Day         = TemporalGranularity.Hour * 24
    }
}
