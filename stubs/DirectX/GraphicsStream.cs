// Stand-in for Managed DirectX (Microsoft.DirectX): GraphicsStream, here just a growable in-memory stream.
using System.IO;

namespace Microsoft.DirectX
{
    public class GraphicsStream : MemoryStream
    {
    }
}
