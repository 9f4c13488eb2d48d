// Stand-in for the Microsoft Office core interop library (office.dll). topsis3 only imports its
// namespace, so it holds a single type for that import to name.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}
