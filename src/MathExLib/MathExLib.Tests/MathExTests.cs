/*
 * xUnit facts for ShuffleBag, the duplicate remover and the unique random int generator. Each fact
 * builds its own bag or array, so no state is shared between tests.
 */
using System.Linq;
using MathExLib;
using Xunit;

public class MathExTests
{
    /// <summary>
    /// Draws GetSize objects, one full round, and sorts them so the result ignores shuffle order;
    /// two a, one b and one c give "aabc".
    /// </summary>
    private static string Round(ShuffleBag pBag)
    {
        return string.Concat(Enumerable.Range(0, pBag.GetSize()).Select(i => pBag.NextObject()).OrderBy(o => o));
    }

    [Fact]
    public void ShuffleBagDrawsEachObjectOncePerRound()
    {
        ShuffleBag bag = new ShuffleBag();
        // An empty bag before Init yields null rather than throwing.
        Assert.Null(bag.NextObject());
        bag.Init(10);
        bag.AddObject("a", 2);
        bag.AddObject("b");
        bag.AddObject("c");
        Assert.Equal("aabc", Round(bag));
        Assert.Equal("aabc", Round(bag));
    }

    [Fact]
    public void ShuffleBagSizeAndCapacity()
    {
        ShuffleBag bag = new ShuffleBag();
        // The default capacity is 2, so the third add is not counted and the zero-count add of "d"
        // adds nothing, leaving a size of 2.
        Assert.Equal(2, bag.GetCapacity());
        bag.AddObject("a");
        bag.AddObject("b");
        bag.AddObject("c");
        bag.AddObject("d", 0);
        Assert.Equal(2, bag.GetSize());
        // Shrinking below the current size of 2 is refused; growing to 3 lets one more copy in.
        Assert.False(bag.SetCapacity(1));
        Assert.True(bag.SetCapacity(3));
        bag.AddObject("c");
        Assert.Equal(3, bag.GetSize());
        // Init empties the bag as well as setting the capacity.
        bag.Init(2);
        Assert.Equal(0, bag.GetSize());
        Assert.Null(bag.NextObject());
        bag.AddObject("a");
        Assert.Equal(1, bag.GetSize());
    }

    [Fact]
    public void ShuffleBagRemovesObjects()
    {
        ShuffleBag bag = new ShuffleBag();
        bag.Init(10);
        bag.AddObject("a", 3);
        bag.AddObject("b");
        bag.AddObject("c");
        bag.NextObject();
        // Removing 2 of 3 copies of a leaves one; asking for 5 copies of b removes its single
        // copy; a count of 0 leaves c, so the size is 2.
        bag.RemoveObject("a", 2);
        bag.RemoveObject("b", 5);
        bag.RemoveObject("c", 0);
        Assert.Equal(2, bag.GetSize());
        Assert.Equal("ac", Round(bag));
    }

    [Fact]
    public void RemoveIntDuplicatesKeepsFirstOccurrences()
    {
        int[] array = { 3, 1, 3, 2, 1, 3 };
        _MathMiscEx.RemoveIntDuplicates(ref array);
        Assert.Equal(new[] { 3, 1, 2 }, array);
    }

    [Fact]
    public void GetUniqueRandomIntsGivesDistinctValuesInRange()
    {
        // Asking for 20 values from the 10-value range 5 to 14 returns all 10, so the upper bound
        // is exclusive.
        Assert.Equal(Enumerable.Range(5, 10), _RandomEx.GetUniqueRandomInts(5, 15, 20).OrderBy(i => i));
        int[] some = _RandomEx.GetUniqueRandomInts(0, 100, 30);
        Assert.Equal(30, some.Distinct().Count(i => i >= 0 && i < 100));
        // Swapped bounds give the same range.
        Assert.Equal(Enumerable.Range(5, 10), _RandomEx.GetUniqueRandomInts(15, 5, 20).OrderBy(i => i));
    }

    [Fact]
    public void GetUniqueRandomIntsSkipsExcludes()
    {
        int[] values = _RandomEx.GetUniqueRandomInts(0, 6, 10, new[] { 1, 4 });
        Assert.Equal(new[] { 0, 2, 3, 5 }, values.OrderBy(i => i));
        // The reversed range 0 to 2 minus 1 gives 0 and 2; duplicate and out-of-range excludes do
        // no harm.
        Assert.Equal(new[] { 0, 2 }, _RandomEx.GetUniqueRandomInts(3, 0, 5, new[] { 1, 1, 7, 8, 9 }).OrderBy(i => i));
    }
}
