// Stand-in for OpenCASCADE's data-exchange readers and storage schemas (their destructors), which
// can't be had here.
internal unsafe partial class Module1
{
    internal static void zg(XSControl_Reader* a)
    {
        yg((Handle_XSControl_WorkSession*)a);
    }

    internal static void tz(Storage_Schema* a)
    {
        awe((Standard_Transient*)a);
    }
}
