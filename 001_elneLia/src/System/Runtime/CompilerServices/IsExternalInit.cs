/*
 * Supplies the marker type C# needs for init accessors and records.
 */
namespace System.Runtime.CompilerServices
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public record IsExternalInit;
}
