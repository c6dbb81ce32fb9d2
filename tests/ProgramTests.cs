/*
 * Tests a sort program and its unit tuple type. Main's console output is captured by swapping
 * Console.Out for a buffer. selectionSort is checked to sort in place, largest first, and
 * findMaxIndex is checked through its out parameter.
 */
using System.IO;
using System.Linq;
using System.Numerics;
using Xunit;

public class ProgramTests {
  /// <summary>
  /// Wraps ints as BigInteger, the element type these methods take.
  /// </summary>
  static BigInteger[] Numbers(params int[] values) {
    return values.Select(v => new BigInteger(v)).ToArray();
  }

  [Fact]
  public void MainPrintsTheArrayBeforeAndAfterTheSort() {
    var output = new StringWriter();
    var original = System.Console.Out;
    System.Console.SetOut(output);
    try {
      __default.__default.Main();
    } finally {
      System.Console.SetOut(original);
    }
    Assert.Equal("A= [4, 8, 8, 3, 5, 10, 9, 9, 4, 7]\nA= [10, 9, 9, 8, 8, 7, 5, 4, 4, 3]\n", output.ToString());
  }

  [Fact]
  public void SelectionSortOrdersLargestFirstAndLeavesAnEmptyArray() {
    var a = Numbers(1, -3, 7, 0, 7, 2);
    __default.__default.selectionSort(a);
    Assert.Equal(Numbers(7, 7, 2, 1, 0, -3), a);
    var empty = Numbers();
    __default.__default.selectionSort(empty);
    Assert.Empty(empty);
  }

  [Fact]
  public void FindMaxIndexTakesTheEarliestMaximumFromI() {
    var a = Numbers(9, 2, 5, 1, 5);
    // From index 1 the values are 2, 5, 1, 5, so the earlier 5 at index 2 wins over index 4.
    __default.__default.findMaxIndex(a, 1, out var m);
    Assert.Equal(2, m);
    // When i equals the length 5 or lies beyond it (7), the test expects m to be i itself.
    __default.__default.findMaxIndex(a, 5, out m);
    Assert.Equal(5, m);
    __default.__default.findMaxIndex(a, 7, out m);
    Assert.Equal(7, m);
  }

  [Fact]
  public void UnitTupleHasOneValue() {
    var unit = new _System.__tuple_h0();
    var fromDefault = new _System.__tuple_h0(_System.__tuple_h0.Default);
    var made = new _System.__tuple_h0(new _System.__tuple_h0____hMake0());
    Assert.True(unit.Equals(fromDefault));
    Assert.True(unit.Equals(made));
    Assert.Equal(unit.GetHashCode(), made.GetHashCode());
    Assert.Equal("()", unit.ToString());
    Assert.True(unit.is____hMake0);
    Assert.Equal(made, Assert.Single(_System.__tuple_h0.AllSingletonConstructors));
    Assert.False(unit.Equals(0));
  }
}
