namespace NorleRio.Utilities
{
    /// <summary>
    /// The namespace the sign control imports; nothing is called through it yet.
    /// </summary>
    public static class Utility
    {
    }
}
