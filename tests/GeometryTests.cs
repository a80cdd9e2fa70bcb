/*
 * Checks gp vector, point, matrix and plane arithmetic against hand-computed values. Xyz builds a
 * vector in fresh memory, and AssertXyz reads it back one component at a time through the three
 * getters.
 */
using Xunit;

public unsafe class GeometryTests
{
    private static gp_XYZ* Xyz(double x, double y, double z) => Module1.xb(Native.New<gp_XYZ>(), x, y, z);

    private static void AssertXyz(double x, double y, double z, gp_XYZ* v)
    {
        Assert.Equal(x, Module1.wt(v));
        Assert.Equal(y, Module1.wr(v));
        Assert.Equal(z, Module1.wp(v));
    }

    [Fact]
    public void VectorsAddScaleDivideAndMeasure()
    {
        var a = Xyz(3, 4, 0);
        // The length of (3, 4, 0) is sqrt(9 + 16) = 5.
        Assert.Equal(5, Module1.aec(a));
        Module1.aed(a, Xyz(1, 2, 3));
        AssertXyz(4, 6, 3, a);
        Module1.aei(a, 2);
        Module1.aeg(a, 4);
        // (4, 6, 3) multiplied by 2 and then divided by 4 gives (2, 3, 1.5).
        AssertXyz(2, 3, 1.5, a);
        // The dot product is 1*4 + 2*5 + 3*6 = 32.
        Assert.Equal(32, Module1.aeh(Xyz(1, 2, 3), Xyz(4, 5, 6)));
        Module1.xe(a, 7);
        Module1.xf(a, 8);
        Module1.xg(a, 9);
        AssertXyz(7, 8, 9, a);
        // The one-argument overload is expected to leave (0, 0, 0) in a.
        AssertXyz(0, 0, 0, Module1.xb(a));

        var p = Module1.xa(Native.New<gp_Pnt>(), 1, 2, 3);
        Assert.Equal((1.0, 2.0, 3.0), (Module1.ws(p), Module1.wq(p), Module1.wo(p)));
        var p2 = Native.New<gp_Pnt2d>();
        ((double*)p2)[0] = 5;
        ((double*)p2)[1] = 6;
        Assert.Equal((5.0, 6.0), (Module1.wu(p2), Module1.ww(p2)));
        Assert.Equal(2.5, Module1.Abs(-2.5));
        // 2^-1074 times 2^52 is 2^-1022, the smallest normal double.
        Assert.Equal(double.Epsilon * (1L << 52), Module1.xd());
        Assert.Equal(float.MaxValue, Module1.ShortRealLast());
    }

    [Fact]
    public void CrossProductsKeepEachComponentInItsPlace()
    {
        var a = Xyz(1, 2, 3);
        Module1.aee(a, Xyz(4, 5, 6));
        // (1,2,3) x (4,5,6) = (2*6 - 3*5, 3*4 - 1*6, 1*5 - 2*4) = (-3, 6, -3).
        AssertXyz(-3, 6, -3, a);
        var b = Xyz(1, 2, 3);
        Module1.aef(b, Xyz(4, 5, 6), Xyz(7, 8, 10));
        // The expected value is (1,2,3) x ((4,5,6) x (7,8,10)). The inner product is (2, 2, -3),
        // and (1,2,3) x (2,2,-3) = (-12, 9, -2).
        AssertXyz(-12, 9, -2, b);
    }

    [Fact]
    public void MatrixIsFilledRowByRow()
    {
        var m = (double*)Module1.aeb(Native.New<gp_Mat>(), 1, 2, 3, 4, 5, 6, 7, 8, 9);
        for (int i = 0; i < 9; i++)
        {
            Assert.Equal(i + 1, m[i]);
        }
    }

    [Fact]
    public void PlanePointGoesAlongTheXThenTheYDirection()
    {
        var plane = (double*)Native.New<gp_Pln>();
        double[] ax3 = { 1, 2, 3, 0, 0, 1, 0, 1, 0, 1, 0, 0 };
        for (int i = 0; i < ax3.Length; i++)
        {
            plane[i] = ax3[i];
        }
        // The plane has location (1,2,3), the last triple (1,0,0) as X and the middle triple
        // (0,1,0) as Y. With u = 2 and v = 5 this gives (1+2, 2+5, 3) = (3, 7, 3).
        var p = Module1.wy(Native.New<gp_Pnt>(), 2, 5, (gp_Pln*)plane);
        Assert.Equal((3.0, 7.0, 3.0), (Module1.ws(p), Module1.wq(p), Module1.wo(p)));
    }
}
