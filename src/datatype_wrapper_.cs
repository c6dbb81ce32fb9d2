/*
 * Defines a one-case empty tuple value that prints as "()", plus a selection sort over BigInteger
 * arrays that orders them from largest to smallest, with an entry point that demonstrates it. The
 * tuple struct holds a reference to its case object. In a zero-initialized struct that reference
 * is null, and it is replaced on first read by one shared instance. selectionSort calls
 * findMaxIndex once for each position. Main fills a fixed array, prints it, sorts it in place and
 * prints it again.
 */
namespace _System {
  public abstract class Base___tuple_h0 {
  }
  public class __tuple_h0____hMake0 : _System.Base___tuple_h0 {
    /// <summary>
    /// There is only one case and it carries no data, so every instance compares equal to every
    /// other, and the hash is the constant 0 to match.
    /// </summary>
    public override bool Equals(object other) {
      return other is _System.__tuple_h0____hMake0;
    }
    public override int GetHashCode() {
      return 0;
    }
    public override string ToString() {
      return "()";
    }
  }
  public struct __tuple_h0 {
    private _System.Base___tuple_h0 _d;
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Usage",
            "CA2210:AssembliesShouldHaveValidStrongNames",
            Justification = "Dafny generated code"
        )]
    static _System.Base___tuple_h0 theDefault;
    public _System.Base___tuple_h0 _D {
      get {
        // A default struct starts with _d null, and filling it here lets Equals, GetHashCode and
        // ToString treat it like an explicitly built value.
        if (this._d == null) { this._d = _System.__tuple_h0.Default; }
        return this._d;
      }
    }
    public __tuple_h0(_System.Base___tuple_h0 d) {
      this._d = d;
    }
    public static _System.Base___tuple_h0 Default {
      get {
        // Created on the first request, then reused by every defaulted tuple.
        if (_System.__tuple_h0.theDefault == null) {
          _System.__tuple_h0.theDefault = new _System.__tuple_h0____hMake0();
        }
        return _System.__tuple_h0.theDefault;
      }
    }
    public override bool Equals(object other) {
      return other is _System.__tuple_h0 && _D.Equals(((_System.__tuple_h0)other)._D);
    }
    public override int GetHashCode() {
      return this._D.GetHashCode();
    }
    public override string ToString() {
      return this._D.ToString();
    }
    public bool is____hMake0 { get { return this._D is _System.__tuple_h0____hMake0; } }
    public static System.Collections.Generic.IEnumerable<__tuple_h0> AllSingletonConstructors {
      get {
        // The type has exactly one case, so this yields exactly one value.
        yield return new __tuple_h0(new __tuple_h0____hMake0());
      }
    }
  }
} // end of namespace _System
namespace __default {
  public class __default {
    /// <summary>
    /// Returns in m the index of the largest element of a, from i to the end. Only a strictly
    /// greater value moves m, so ties keep the earliest index: for [4,8,8] starting at 0, m moves
    /// to 1 and stays there. If i is not below a.Length, the loop never runs and m is i itself,
    /// with no array read.
    /// </summary>
    public static void findMaxIndex(System.Numerics.BigInteger[] a, System.Numerics.BigInteger i, out System.Numerics.BigInteger m)
    {
      m = System.Numerics.BigInteger.Zero;
      System.Numerics.BigInteger _0_j = System.Numerics.BigInteger.Zero;
      _0_j = i;
      m = i;
      while ((_0_j) < (new System.Numerics.BigInteger((a).Length))) {
        // Indices are BigInteger and are cast to int for each access, and that explicit conversion
        // throws OverflowException outside the int range.
        if (((a)[(int)(_0_j)]) > ((a)[(int)(m)])) {
          m = _0_j;
        }
        _0_j = (_0_j) + (new System.Numerics.BigInteger(1));
      }
    }
    /// <summary>
    /// Sorts a in place into descending order. Each pass moves the largest remaining value to
    /// position i, so after pass i the prefix up to i holds the i+1 largest values in order. An
    /// empty array is left unchanged.
    /// </summary>
    public static void selectionSort(System.Numerics.BigInteger[] a)
    {
      System.Numerics.BigInteger _6_i = System.Numerics.BigInteger.Zero;
      _6_i = new System.Numerics.BigInteger(0);
      while ((_6_i) < (new System.Numerics.BigInteger((a).Length))) {
        System.Numerics.BigInteger _7_maxIndex = System.Numerics.BigInteger.Zero;
        System.Numerics.BigInteger _8_temp = System.Numerics.BigInteger.Zero;
        System.Numerics.BigInteger _out0;
        __default.findMaxIndex(a, _6_i, out _out0);
        _7_maxIndex = _out0;
        // The old a[i] must be saved before it is overwritten, or both slots would end up
        // holding the maximum. When maxIndex equals i, the swap leaves the array unchanged.
        _8_temp = (a)[(int)(_6_i)];
        System.Numerics.BigInteger[] _arr0 = a;
        System.Numerics.BigInteger _index0 = _6_i;
        System.Numerics.BigInteger _value0 = (a)[(int)(_7_maxIndex)];
        _arr0[(int)(_index0)] = _value0;
        System.Numerics.BigInteger[] _arr1 = a;
        System.Numerics.BigInteger _index1 = _7_maxIndex;
        System.Numerics.BigInteger _value1 = _8_temp;
        _arr1[(int)(_index1)] = _value1;
        _6_i = (_6_i) + (new System.Numerics.BigInteger(1));
      }
    }
    public static void Main()
    {
      System.Numerics.BigInteger[] _9_A = null;
      // With these values the first pass finds 10 at index 5 and swaps it with the 4 at index 0.
      // The second print shows 10, 9, 9, 8, 8, 7, 5, 4, 4, 3.
      System.Numerics.BigInteger[] _nw0 = new System.Numerics.BigInteger[(int)((new System.Numerics.BigInteger(10)))];
      _9_A = _nw0;
      (_9_A)[(int)(new System.Numerics.BigInteger(0))] = new System.Numerics.BigInteger(4);
      (_9_A)[(int)(new System.Numerics.BigInteger(1))] = new System.Numerics.BigInteger(8);
      (_9_A)[(int)(new System.Numerics.BigInteger(2))] = new System.Numerics.BigInteger(8);
      (_9_A)[(int)(new System.Numerics.BigInteger(3))] = new System.Numerics.BigInteger(3);
      (_9_A)[(int)(new System.Numerics.BigInteger(4))] = new System.Numerics.BigInteger(5);
      (_9_A)[(int)(new System.Numerics.BigInteger(5))] = new System.Numerics.BigInteger(10);
      (_9_A)[(int)(new System.Numerics.BigInteger(6))] = new System.Numerics.BigInteger(9);
      (_9_A)[(int)(new System.Numerics.BigInteger(7))] = new System.Numerics.BigInteger(9);
      (_9_A)[(int)(new System.Numerics.BigInteger(8))] = new System.Numerics.BigInteger(4);
      (_9_A)[(int)(new System.Numerics.BigInteger(9))] = new System.Numerics.BigInteger(7);
      System.Console.Write(Dafny.Sequence<char>.FromString("A= "));
      System.Console.Write(Dafny.Helpers.SeqFromArray<System.Numerics.BigInteger>(_9_A));
      System.Console.Write(Dafny.Sequence<char>.FromString("\n"));
      __default.selectionSort(_9_A);
      System.Console.Write(Dafny.Sequence<char>.FromString("A= "));
      System.Console.Write(Dafny.Helpers.SeqFromArray<System.Numerics.BigInteger>(_9_A));
      System.Console.Write(Dafny.Sequence<char>.FromString("\n"));
    }
  }
} // end of namespace __default
