// Stand-in for the translation library (etl): its persistent info is one block of C memory.
internal unsafe partial class Module1
{
    internal static void etlDestroyPersistentInfo(void** info)
    {
        free(*info);
        *info = null;
    }
}
