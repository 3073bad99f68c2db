/*
 * Lists seven named entries, valued implicitly zero through six in declaration order, so
 * reordering renumbers them.
 */
namespace Traverse
{
    public enum WatchList
    {
        CYCLE_START_MEM_BIT,
        TORCH_CHECK_MEM_BIT,
        FOWARD_MEM_BIT,
        REVERSE_MEM_BIT,
        CYCLE_CANCEL_MEM_BIT,
        TORCH_BREAKAWAY_MEM_BIT,
        TORCH_CHECK_MODE_MEM_BIT
    }
}
