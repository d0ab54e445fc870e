// Stand-in for the PCLStorage package, which no registry here serves: the project only imports
// the namespace and uses none of its types.
namespace PCLStorage
{
    /// <summary>
    /// A referenced namespace needs one type to exist.
    /// </summary>
    public static class FileSystem
    {
    }
}
