using InsERT.Moria.Sfera;

namespace NexoHelperClass.Core
{
    /// <summary>
    /// Holds the host's handle; the library's caller hands it in before any list is filled.
    /// </summary>
    public static class NexoHelperClass
    {
        public static Uchwyt Sfera { get; set; }
    }
}
