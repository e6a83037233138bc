/*
 * Names the two chart sort directions, with Ascending as 0 and Descending as 1.
 */
namespace BenchStudioGpu2015
{
    public enum ChartSorting
    {
        Ascending = 0,
        Descending = 1
    }
}
