// Stand-in for OpenCASCADE's TKMath (gp), which can't be had here.
internal unsafe partial class Module1
{
    // The point at (U, V) of the plane placed at pos: location + U x X direction + V x Y direction.
    internal static void awz(gp_Pnt* p, double U, double V, gp_Ax3* pos)
    {
        double* location = (double*)pos, yDirection = location + 6, xDirection = location + 9;
        for (int i = 0; i < 3; i++)
        {
            ((double*)p)[i] = location[i] + U * xDirection[i] + V * yDirection[i];
        }
    }
}
