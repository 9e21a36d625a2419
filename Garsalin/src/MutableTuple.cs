/*
 * Defines tuples of one to six items whose items are settable properties, unlike System.Tuple.
 * Each arity derives from the one before, and its constructor passes the leading items up to the
 * base, so a three-item tuple is also a two-item tuple, a one-item tuple and a MutableTuple.
 * DeadlockDetector relies on this mutability to change a hold count in place.
 */
namespace Garsalin
{
    /// <summary>
    /// The non-generic root gives tuples of every arity one common base type.
    /// </summary>
    public class MutableTuple
    {
        public MutableTuple() { }
    }

    public class MutableTuple<T1> : MutableTuple
    {
        /// <summary>
        /// The parameterless constructors leave every item at its type's default value.
        /// </summary>
        public MutableTuple() : base() { }
        public MutableTuple(T1 item1)
        {
            Item1 = item1;
        }
        public T1 Item1 { get; set; }
    }

    public class MutableTuple<T1, T2> : MutableTuple<T1>
    {
        public MutableTuple() : base() { }
        public MutableTuple(T1 item1, T2 item2)
            : base(item1)
        {
            Item2 = item2;
        }
        public T2 Item2 { get; set; }
    }

    public class MutableTuple<T1, T2, T3> : MutableTuple<T1, T2>
    {
        public MutableTuple() : base() { }
        public MutableTuple(T1 item1, T2 item2, T3 item3)
            : base(item1, item2)
        {
            Item3 = item3;
        }
        public T3 Item3 { get; set; }
    }

    public class MutableTuple<T1, T2, T3, T4> : MutableTuple<T1, T2, T3>
    {
        public MutableTuple() : base() { }
        public MutableTuple(T1 item1, T2 item2, T3 item3, T4 item4)
            : base(item1, item2, item3)
        {
            Item4 = item4;
        }
        public T4 Item4 { get; set; }
    }

    public class MutableTuple<T1, T2, T3, T4, T5> : MutableTuple<T1, T2, T3, T4>
    {
        public MutableTuple() : base() { }
        public MutableTuple(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)
            : base(item1, item2, item3, item4)
        {
            Item5 = item5;
        }
        public T5 Item5 { get; set; }
    }

    public class MutableTuple<T1, T2, T3, T4, T5, T6> : MutableTuple<T1, T2, T3, T4, T5>
    {
        public MutableTuple() : base() { }
        public MutableTuple(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)
            : base(item1, item2, item3, item4, item5)
        {
            Item6 = item6;
        }
        public T6 Item6 { get; set; }
    }
}
