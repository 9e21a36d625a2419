/*
 * Lists three ways a view group state can be applied.
 */
namespace Artemis {
    public enum ViewGroupStateApplication {
        Include, Exclude, Exclusive
    }
}
